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
}
