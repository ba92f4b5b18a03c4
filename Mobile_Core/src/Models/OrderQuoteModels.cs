/*
 * Immutable records that carry an optional delivery fee input and the results of marking an order
 * ready and accepting or rejecting a quote.
 */
namespace Mobile_Core.Models
{
    /// <summary>
    /// DeliveryFee is null when the caller omits it.
    /// </summary>
    public record MarkReadyDto(decimal? DeliveryFee = null);
    public record OrderReadyResultDto(string Status, decimal SubTotal, decimal VatAmount, decimal DeliveryFee, decimal FinalTotal, int RejectedItemsCount);
    public record AcceptQuoteResultDto(bool Success, int OrderId, string Status, decimal FinalTotal, int? InvoiceId, string InvoiceNumber, string QrCode, string Message);
    public record RejectQuoteResultDto(bool Success, int OrderId, string Status, string Message);
}
