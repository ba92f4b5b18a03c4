namespace Mobile_Core.Models;

// ═══════════════════════════════════════════════════════════════
// DTOs used by the manual-invoice flow.
// ═══════════════════════════════════════════════════════════════

/// <summary>
/// One line in a manually-typed invoice.
/// </summary>
public record ManualInvoiceLineDto(
    string Name,
    decimal Quantity,
    decimal PriceIncludingVat,
    string UnitCode = "PCE");

/// <summary>
/// Server's response after a manual invoice is created.
/// Success=false carries the business error message in Error.
/// </summary>
public record ManualInvoiceResultDto(
    bool Success,
    int? InvoiceId = null,
    string? InvoiceNumber = null,
    string? QrCode = null,
    decimal? TotalAmount = null,
    decimal? VatAmount = null,
    string? Error = null);
