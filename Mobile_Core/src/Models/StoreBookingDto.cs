/*
 * Immutable records for booking data: a full booking that nests its service lines and an optional
 * address, plus a smaller record holding just a service id and optional notes.
 */
namespace Mobile_Core.Models;

/// <summary>
/// Booking DTO from the API.
/// </summary>
public record StoreBookingDto(
    int Id,
    int StoreId,
    string StoreName,
    int? ProviderId,
    string? ProviderName,
    int CustomerId,
    string? CustomerName,
    string? CustomerPhone,
    DateTime ScheduledDateTime,
    DateTime? EndDateTime,
    string Status,
    List<BookingServiceDto>? Services,
    int? AddressId,
    AddressDto? Address,
    string? Notes,
    string? IntendedPaymentMethod,
    double? EstimatedPrice,
    int? TotalDurationMinutes,
    bool PaymentRequired,
    bool IsPaid,
    string? DeclineReason,
    DateTime CreatedAt,
    DateTime? CompletedAt);

/// <summary>
/// One service line of a booking, with ServiceName and an optional ServiceNameAr; Price may be
/// null.
/// </summary>
public record BookingServiceDto(
    int Id,
    int ServiceId,
    string ServiceName,
    string? ServiceNameAr,
    int DurationMinutes,
    double? Price);

/// <summary>
/// Notes defaults to null, so callers can build this with a ServiceId alone.
/// </summary>
public record BookingServiceCreateDto(
    int ServiceId,
    string? Notes = null);
