/*
 * Positional record for one order line, where the price and total stay null unless supplied and
 * rejection defaults to false with no reason.
 */
namespace Mobile_Core.Models;

public record OrderItemDto(
    int Id,
    string ItemName,
    double Quantity,
    string UnitOfMeasure,
    string? ItemNameAr = null,
    decimal? UnitPrice = null,
    double? LineTotal = null,
    bool IsRejected = false,
    string? RejectionReason = null
);
