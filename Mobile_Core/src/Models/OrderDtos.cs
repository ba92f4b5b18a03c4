/*
 * Request records for order items: adding one needs a name and quantity, with the unit defaulting
 * to "pc", while every update field is optional.
 */
namespace Mobile_Core.Models;

// ── Request DTOs ──────────────────────────────────────────────────────────────

public record AddOrderItemDto(
    string ItemName,
    double Quantity,
    string? ItemNameAr = null,
    string UnitOfMeasure = "pc"
);

/// <summary>
/// Each property is nullable and defaults to null, so a caller can send any subset of the fields.
/// </summary>
public record UpdateOrderItemDto(
    double? Quantity           = null,
    decimal? UnitPrice         = null,
    string? ItemNameAr         = null,
    bool?   IsRejected         = null,
    string? RejectionReason    = null
);
