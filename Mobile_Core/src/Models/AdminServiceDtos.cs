/*
 * Records for asking which time slots a provider has on a date, and for reading, creating and
 * updating store services; the create and update shapes carry no Id or StoreId.
 */
using System;

namespace Mobile_Core.Models
{
    public record AvailableSlotsRequestDto(int ProviderId, DateTime Date);

    public record AvailableSlotDto(DateTime StartTime, DateTime EndTime, bool IsAvailable);

    public record ServiceDto(int Id, int StoreId, string Name, string NameAr, string Description, string DescriptionAr, int DefaultDurationMinutes, double? BasePrice, string Category, int DisplayOrder, bool IsActive);

    /// <summary>
    /// Omitted arguments default to a 30-minute duration, no price, category "general" and order 0.
    /// </summary>
    public record CreateServiceDto(string Name, string? NameAr = null, string? Description = null, string? DescriptionAr = null, int DefaultDurationMinutes = 30, double? BasePrice = null, string Category = "general", int DisplayOrder = 0);

    /// <summary>
    /// An update that omits IsActive sets the service to active.
    /// </summary>
    public record UpdateServiceDto(string Name, string? NameAr = null, string? Description = null, string? DescriptionAr = null, int DefaultDurationMinutes = 30, double? BasePrice = null, string Category = "general", int DisplayOrder = 0, bool IsActive = true);
}
