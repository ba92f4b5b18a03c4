using System.Net.Http.Headers;

namespace Mobile_Core.Services;

/// <summary>
/// HTTP message handler that automatically attaches JWT Bearer token to outgoing requests
/// </summary>
public class AuthHeaderHandler : DelegatingHandler
{
    private readonly ISecureStorageService _secureStorage;

    public AuthHeaderHandler(ISecureStorageService secureStorage)
    {
        _secureStorage = secureStorage;
    }

    protected override async Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        // Get the stored JWT token
        var token = await _secureStorage.GetAsync("auth_token");

        if (!string.IsNullOrEmpty(token))
        {
            // Attach the token as Bearer authorization header
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        return await base.SendAsync(request, cancellationToken);
    }
}
