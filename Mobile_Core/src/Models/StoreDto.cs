using System.Collections.Generic;

namespace Mobile_Core.Models;

// ── 1. StoreWorkingHoursDto ────────────────────────────────────────────────────
// Per-day open/close slot.
public record StoreWorkingHoursDto(
    int    DayOfWeek,
    bool   IsOpen,
    string OpenTime,
    string CloseTime);

// ── 2. UpdateStoreWorkingHoursDto ─────────────────────────────────────────────
public record UpdateStoreWorkingHoursDto(
    List<StoreWorkingHoursDto> WorkingHours);

// ── 3. StoreWorkingHoursResponseDto ───────────────────────────────────────────
public record StoreWorkingHoursResponseDto(
    List<StoreWorkingHoursDto> WorkingHours,
    bool                       IsCurrentlyOpen);

// ── 4. StoreWithHoursDto ──────────────────────────────────────────────────────
// Full store payload with working hours, delivery, payment and booking settings.
public record StoreWithHoursDto(
    int                         Id,
    string?                     Name,
    string?                     Description,
    double                      Latitude,
    double                      Longitude,
    string                      StoreType,
    bool                        DeliveryEnabled,
    double?                     DistanceKm,
    List<StoreWorkingHoursDto>  WorkingHours,
    bool                        IsCurrentlyOpen,
    string?                     NameAr = null,
    string?                     DescriptionAr = null,
    List<string>?               AcceptedPaymentMethods = null,
    bool                        BookingsEnabled = false,
    int                         DefaultSlotDurationMinutes = 30,
    bool                        RequirePaymentUpfront = false,
    int                         MinBookingAdvanceHours = 1,
    int                         MaxBookingAdvanceDays = 30);
