/*
 * Declares the authentication contract: phone sign-in by one-time code, store sign-in by code and
 * password, and token storage and refresh. It also covers password change, logout and an API
 * connection check. Sign-in results come back as tuples led by a Success flag, with an access
 * token and a refresh token.
 */
using System.Net.Http.Headers;
using Mobile_Core.Models;

namespace Mobile_Core.Services;

public interface IAuthService
{
    Task<bool> RequestOtpAsync(string phone);
    Task<(bool Success, string? Token, string? RefreshToken)> VerifyOtpAsync(string phone, string otp);
    /// <summary>
    /// A true RequiresPasswordChange means the staff account must set a new password before
    /// continuing.
    /// </summary>
    Task<(bool Success, string? Token, string? RefreshToken, bool RequiresPasswordChange)> StoreLoginAsync(string storeCode, string password);
    Task<(bool Success, string Message)> ChangePasswordAsync(string currentPassword, string newPassword);
    bool RequiresPasswordChange { get; }
    void ClearPasswordChangeRequirement();
    string? GetCurrentPassword();
    Task<string?> GetTokenAsync();
    Task<string?> GetRefreshTokenAsync();
    Task SaveTokensAsync(string token, string refreshToken);
    
    /// <summary>
    /// Obsolete, so any call raises a compiler warning pointing to SaveTokensAsync, which also
    /// takes a refresh token.
    /// </summary>
    [Obsolete("Use SaveTokensAsync for proper refresh token support")]
    Task SaveTokenAsync(string token);
    Task<bool> RefreshTokenAsync();
    
    Task<bool> IsAuthenticatedAsync();
    Task LogoutAsync(bool revokeOnServer = true);
    Task LogoutAllDevicesAsync();
    Task<string?> GetStoredPhoneAsync();
    Task<(bool Success, string Message)> TestApiConnectionAsync();
}
