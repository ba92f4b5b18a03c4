/*
 * Carries the chosen payment method, plus an Apple Pay token that is null when omitted.
 */
namespace Mobile_Core.Models;

public record InitiatePaymentDto(
    string PaymentMethod,
    string? ApplePayToken = null
);
