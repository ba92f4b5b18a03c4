namespace Mobile_Core.Models
{
    /// <summary>
    /// Refresh token isteği
    /// </summary>
    public record RefreshTokenDto(string RefreshToken);

    /// <summary>
    /// Refresh token response
    /// </summary>
    public record RefreshTokenResponseDto(
        string Token,
        string RefreshToken,
        int ExpiresInSeconds = 900
    );

    /// <summary>
    /// Logout isteği
    /// </summary>
    public record LogoutDto(string? RefreshToken = null);

    public record RequestOtpDto(string Phone);

    public record VerifyOtpDto(string Phone, string Otp);

    public record LoginResponseDto(string Token, string RefreshToken, int ExpiresInSeconds = 900);

    public record StoreLoginDto(string StoreCode, string Password);

    public record StoreLoginResponseDto(string? Token, string? RefreshToken, bool RequiresPasswordChange);

    public record ChangePasswordDto(string CurrentPassword, string NewPassword);

    public record ChangePasswordResponseDto(string Message);
}
