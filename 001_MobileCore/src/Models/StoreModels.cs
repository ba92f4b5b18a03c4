using System.Collections.Generic;

namespace Mobile_Core.Models;

/// <summary>
/// NameAr, DescriptionAr and AcceptedPaymentMethods default to null, so callers may omit them.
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
