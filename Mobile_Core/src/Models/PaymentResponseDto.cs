/*
 * Result of a payment attempt: only Success is non-nullable, and the id, URL, status and message
 * may be null.
 */
namespace Mobile_Core.Models;

public record PaymentResponseDto(
    bool Success,
    string? PaymentId,
    string? PaymentUrl,
    string? Status,
    string? Message
);
