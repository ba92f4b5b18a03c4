/*
 * Carries one invoice line's names, quantity, pricing and VAT values.
 */
namespace Mobile_Core.Models;

/// <summary>
/// Either item name may be null.
/// </summary>
public record InvoiceLineDto(
    int Id,
    string? ItemNameAr,
    string? ItemNameEn,
    decimal Quantity,
    string UnitCode,
    decimal UnitPrice,
    decimal DiscountAmount,
    decimal NetAmount,
    decimal VatRate,
    decimal VatAmount,
    decimal LineTotal
);
