/*
 * Immutable records for store profile edits, service areas, customer coordinates and store
 * creation or lookup; they only hold values.
 */
using System.Collections.Generic;

namespace Mobile_Core.Models;

/// <summary>
/// NameAr, DescriptionAr and AcceptedPaymentMethods are optional and default to null when omitted.
/// </summary>
public record UpdateStoreProfileDto(
    string Name,
    string Description,
    string StoreType,
    bool DeliveryEnabled,
    string? NameAr = null,
    string? DescriptionAr = null,
    List<string>? AcceptedPaymentMethods = null
);

public record UpdateGeofenceDto(
    List<GeoPointDto> ServiceAreaPolygon
);

public record CustomerLocationDto(
    double Latitude,
    double Longitude
);

/// <summary>
/// Same fields as CustomerLocationDto, but a separate type, so neither converts to the other.
/// </summary>
public record GeoPointDto(
    double Latitude,
    double Longitude
);

/// <summary>
/// AcceptedPaymentMethods holds AppConstants.PaymentMethods codes; DeliverySettingsId is null for a
/// store without delivery limits.
/// </summary>
public record StoreDto(
    int Id,
    string StoreName,
    string StoreType,
    int? DeliverySettingsId = null,
    List<string>? AcceptedPaymentMethods = null
);

public record StoreCreateDto(
    string StoreName,
    string StoreType
);
