/*
 * Plain records for bookings, providers and provider availability, plus one holding an order id to
 * assign; none carries logic. Where a provider id is optional it is a nullable int that defaults
 * to null when left out.
 */
namespace Mobile_Core.Models;

/// <summary>
/// Status holds AppConstants.BookingStatus codes.
/// </summary>
public record BookingDto(int Id, int StoreId, int CustomerId, int? ProviderId, DateTime ScheduledDateTime, string Status);

public record BookingCreateDto(int StoreId, DateTime ScheduledDateTime, int? ProviderId = null);

public record UpdateBookingStatusDto(string Status);

public record AcceptBookingDto(int? ProviderId = null);

public record DeclineBookingDto(string? Reason);

public record ProviderDto(int Id, int StoreId, string Name);

public record ProviderAvailabilityDto(int ProviderId, bool IsAvailable);

public record UpdateProviderAvailabilityDto(bool IsAvailable);

public record AssignOrderDto(int OrderId);
