/*
 * Immutable records for creating, accepting and declining store bookings and for describing
 * bookable time slots.
 */
using System;
using System.Collections.Generic;

namespace Mobile_Core.Models;
/// <summary>
/// Only store, time and services are required; the four trailing fields default to null when
/// omitted.
/// </summary>
public record CreateStoreBookingDto(
    int StoreId,
    DateTime ScheduledDateTime,
    List<BookingServiceCreateDto> Services,
    int? ProviderId = null,
    int? AddressId = null,
    string? Notes = null,
    string? IntendedPaymentMethod = null
);

public record AcceptStoreBookingDto(
    double? EstimatedPrice = null,
    int? ProviderId = null
);

public record DeclineStoreBookingDto(
    string? Reason
);

public record StoreAvailableSlotDto(
    DateTime StartTime,
    DateTime EndTime,
    bool IsAvailable,
    int? AvailableProviderCount
);
