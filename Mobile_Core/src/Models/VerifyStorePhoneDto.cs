/*
 * Store phone OTP check request and its token-bearing reply, whose ExpiresInSeconds defaults to
 * 900 (fifteen minutes) when omitted.
 */
namespace Mobile_Core.Models;

public record VerifyStorePhoneDto(int StoreId, string Otp);

public record VerifyStorePhoneResponseDto(
    bool Success,
    string Token,
    string RefreshToken,
    string Message,
    int ExpiresInSeconds = 900);
