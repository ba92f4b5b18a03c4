/*
 * Manages sign-in state for phone OTP and store-code logins: each method calls the API client,
 * then keeps the access token, refresh token, a locally computed expiry and identity fields in
 * secure storage. GetTokenAsync reads the stored expiry and calls RefreshTokenAsync when the token
 * is within two minutes of it. RefreshTokenAsync saves through SaveTokensAsync, so every token
 * write resets the expiry to 15 minutes ahead. A store login that flags a required password change
 * keeps the flag and the password in memory until ChangePasswordAsync succeeds or
 * ClearPasswordChangeRequirement runs. Most methods turn exceptions into false or a message;
 * StoreLoginAsync lets them propagate.
 */
using System.Globalization;
using Mobile_Core.Constants;
using Mobile_Core.Api;
using Mobile_Core.Models;

namespace Mobile_Core.Services;

public class AuthService : IAuthService
{
    private readonly IJalvovioApiClient _apiClient;
    private readonly ISecureStorageService _secureStorage;

    // Refresh token storage key
    private const string RefreshTokenKey = "refresh_token";
    /// <summary>
    /// Holds the expiry as a round-trip "O" string in UTC. Both save methods write it and
    /// GetTokenAsync reads it.
    /// </summary>
    private const string TokenExpiryKey = "token_expiry";

    // Temporary storage for password change flow
    private bool _requiresPasswordChange;
    /// <summary>
    /// Set only when a store login requires a password change, and cleared by a successful
    /// ChangePasswordAsync or by ClearPasswordChangeRequirement. It is held in memory only, so it
    /// is lost with this instance.
    /// </summary>
    private string? _currentPassword;

    public bool RequiresPasswordChange => _requiresPasswordChange;

    public AuthService(IJalvovioApiClient apiClient, ISecureStorageService secureStorage)
    {
        _apiClient = apiClient;
        _secureStorage = secureStorage;
    }

    /// <summary>
    /// Returns true only on a success status, and the phone is stored at that point so
    /// GetStoredPhoneAsync can return it before verification. Any exception yields false.
    /// </summary>
    public async Task<bool> RequestOtpAsync(string phone)
    {
        try
        {
            var request = new RequestOtpDto(phone);
            var response = await _apiClient.RequestOtpAsync(request);
            
            if (response.IsSuccessStatusCode)
            {
                await _secureStorage.SetAsync("user_phone", phone);
                return true;
            }
            
            return false;
        }
        catch
        {
            return false;
        }
    }

    public async Task<(bool Success, string? Token, string? RefreshToken)> VerifyOtpAsync(string phone, string otp)
    {
        try
        {
            var request = new VerifyOtpDto(phone, otp);
            var response = await _apiClient.VerifyOtpAsync(request);
            
            // Needs both a success status and a deserialized body; otherwise the all-null failure
            // tuple is returned.
            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var token = response.Content.Token;
                var refreshToken = response.Content.RefreshToken;
                // Saving the tokens also resets the stored expiry to 15 minutes from now.
                await SaveTokensAsync(token, refreshToken);
                await _secureStorage.SetAsync("user_phone", phone);
                return (true, token, refreshToken);
            }
            
            return (false, null, null);
        }
        catch
        {
            return (false, null, null);
        }
    }

    public async Task<(bool Success, string? Token, string? RefreshToken, bool RequiresPasswordChange)> StoreLoginAsync(string storeCode, string password)
    {
        try
        {
            var request = new StoreLoginDto(storeCode, password);
            var response = await _apiClient.StoreLoginAsync(request);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var token = response.Content.Token;
                var refreshToken = response.Content.RefreshToken;
                var requiresPasswordChange = response.Content.RequiresPasswordChange;

                // Save tokens if available (normal login)
                if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(refreshToken))
                {
                    // When either token is empty, the tokens and expiry stored earlier stay as
                    // they were.
                    await SaveTokensAsync(token, refreshToken);
                }

                // Save store code
                await _secureStorage.SetAsync("store_code", storeCode);

                // Store password change requirement
                _requiresPasswordChange = requiresPasswordChange;
                // The flag is overwritten on each successful login. The password is kept only when
                // a change is required, for GetCurrentPassword to hand back.
                if (requiresPasswordChange)
                {
                    _currentPassword = password; // Store for password change flow
                }

                return (true, token, refreshToken, requiresPasswordChange);
            }

            return (false, null, null, false);
        }
        catch (Exception)
        {
            // Exceptions propagate to the caller here, unlike in the other calls; only a
            // non-success response returns the failed tuple.
            throw;
        }
    }

    public async Task<(bool Success, string Message)> ChangePasswordAsync(string currentPassword, string newPassword)
    {
        try
        {
            var request = new ChangePasswordDto(currentPassword, newPassword);
            var response = await _apiClient.ChangeStorePasswordAsync(request);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                // The in-memory state is cleared only on success, so after a failure the caller
                // can still fetch the stored password and retry.
                _requiresPasswordChange = false;
                _currentPassword = null;
                return (true, response.Content.Message);
            }

            // Falls back to a fixed message when the error response has no body.
            return (false, response.Content?.Message ?? "Failed to change password");
        }
        catch (Exception ex)
        {
            return (false, $"Error: {ex.Message}");
        }
    }

    /// <summary>
    /// Resets the password-change state locally without calling the server.
    /// </summary>
    public void ClearPasswordChangeRequirement()
    {
        _requiresPasswordChange = false;
        _currentPassword = null;
    }

    public string? GetCurrentPassword()
    {
        return _currentPassword;
    }

    public async Task<string?> GetTokenAsync()
    {
        var token = await _secureStorage.GetAsync("auth_token");

        // Check if token needs refresh
        var expiryStr = await _secureStorage.GetAsync(TokenExpiryKey);
        // Without a stored or parsable expiry, the current token is returned with no refresh.
        // RoundtripKind keeps the UTC kind of the "O" string, so the comparison with UtcNow is
        // between two UTC values.
        if (!string.IsNullOrEmpty(expiryStr) && DateTime.TryParse(expiryStr, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var expiry))
        {
            // If token expires in less than 2 minutes, try to refresh
            if (DateTime.UtcNow.AddMinutes(2) >= expiry)
            {
                // Example: tokens saved at 10:00 get an expiry of 10:15. From 10:13 on, UtcNow
                // plus two minutes reaches it and a refresh is tried. If the refresh fails, the
                // token read earlier is still returned.
                var refreshed = await RefreshTokenAsync();
                if (refreshed)
                {
                    token = await _secureStorage.GetAsync("auth_token");
                }
            }
        }

        return token;
    }

    public async Task<string?> GetRefreshTokenAsync()
    {
        return await _secureStorage.GetAsync(RefreshTokenKey);
    }

    public async Task SaveTokensAsync(string token, string refreshToken)
    {
        // Writes the access token, then the refresh token, then the expiry. The expiry is computed
        // here rather than taken from the server.
        await _secureStorage.SetAsync("auth_token", token);
        await _secureStorage.SetAsync(RefreshTokenKey, refreshToken);

        // Token expires in 15 minutes
        var expiry = DateTime.UtcNow.AddMinutes(15);
        await _secureStorage.SetAsync(TokenExpiryKey, expiry.ToString("O"));
    }

    [Obsolete("Use SaveTokensAsync for proper refresh token support")]
    public async Task SaveTokenAsync(string token)
    {
        // Leaves any stored refresh token unchanged.
        await _secureStorage.SetAsync("auth_token", token);

        // Assume 15-minute expiry for backward compatibility
        var expiry = DateTime.UtcNow.AddMinutes(15);
        await _secureStorage.SetAsync(TokenExpiryKey, expiry.ToString("O"));
    }

    public async Task<bool> RefreshTokenAsync()
    {
        try
        {
            var refreshToken = await GetRefreshTokenAsync();
            // With no stored refresh token, no network call is made and the result is false.
            if (string.IsNullOrEmpty(refreshToken))
            {
                return false;
            }

            var request = new RefreshTokenDto(refreshToken);
            var response = await _apiClient.RefreshTokenAsync(request);

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                // Both tokens are replaced, so the previous refresh token is no longer stored.
                await SaveTokensAsync(response.Content.Token, response.Content.RefreshToken);
                return true;
            }

            return false;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Only checks that a value is present. An expired access token alongside a stored refresh
    /// token still counts as authenticated, and the expiry is not read.
    /// </summary>
    public async Task<bool> IsAuthenticatedAsync()
    {
        var token = await _secureStorage.GetAsync("auth_token");
        var refreshToken = await _secureStorage.GetAsync(RefreshTokenKey);

        // Has valid access token or refresh token
        return !string.IsNullOrEmpty(token) || !string.IsNullOrEmpty(refreshToken);
    }

    public async Task LogoutAsync(bool revokeOnServer = true)
    {
        // Revocation needs the refresh token, so it is read before the local keys are removed
        // below.
        if (revokeOnServer)
        {
            try
            {
                var refreshToken = await GetRefreshTokenAsync();
                if (!string.IsNullOrEmpty(refreshToken))
                {
                    var request = new LogoutDto(refreshToken);
                    await _apiClient.LogoutAsync(request);
                }
            }
            catch
            {
                // Continue with local logout even if server call fails
            }
        }

        // Clear all stored auth data
        await _secureStorage.RemoveAsync("auth_token");
        await _secureStorage.RemoveAsync(RefreshTokenKey);
        await _secureStorage.RemoveAsync(TokenExpiryKey);
        await _secureStorage.RemoveAsync("user_phone");
        // The store code saved by StoreLoginAsync is not among the removed keys.
        await _secureStorage.RemoveAsync("user_id");
    }

    public async Task LogoutAllDevicesAsync()
    {
        try
        {
            await _apiClient.LogoutAllAsync();
        }
        catch
        {
            // Continue with local logout even if server call fails
        }

        // Server revocation is skipped because the all-devices call has already run. Local keys
        // are cleared whether or not that call succeeded.
        await LogoutAsync(revokeOnServer: false);
    }

    public async Task<string?> GetStoredPhoneAsync()
    {
        return await _secureStorage.GetAsync("user_phone");
    }

    /// <summary>
    /// Pings the API server to check if it's reachable.
    /// </summary>
    public async Task<(bool Success, string Message)> TestApiConnectionAsync()
    {
        try
        {
            var response = await _apiClient.PingAsync();

            // Refit returns a failure to reach the server inside the response; rethrown, it takes
            // the matching catch below.
            if (response.HasRequestError(out var requestError) && requestError.InnerException != null)
            {
                throw requestError.InnerException;
            }
            
            // A response with no request error but a non-success status reaches the status-code
            // message below.
            if (response.IsSuccessStatusCode)
            {
                return (true, "Connected to API server at " + ApiConstants.GetBaseUrl());
            }
            return (false, $"Server responded with status: {response.StatusCode}");
        }
        catch (HttpRequestException ex)
        {
            return (false, "Cannot connect to server: " + ex.Message);
        }
        catch (TaskCanceledException)
        {
            return (false, "Connection timeout - server may be unreachable");
        }
        catch (Exception ex)
        {
            return (false, "Connection test failed: " + ex.Message);
        }
    }
}
