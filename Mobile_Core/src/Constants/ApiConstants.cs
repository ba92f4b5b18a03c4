namespace Mobile_Core.Constants;

/// <summary>
/// API configuration constants for Android, Windows, and MacCatalyst platforms.
/// </summary>
public static class ApiConstants
{
    // ==========================================
    // LOCAL DEVELOPMENT URLS
    // ==========================================
    
    /// <summary>
    /// Local Android emulator URL (10.0.2.2 maps to host's localhost).
    /// </summary>
    public const string LocalAndroidEmulatorUrl = "http://10.0.2.2:5369";
    
    /// <summary>
    /// Local Android physical device URL (using machine IP/ localhost).
    /// Update this IP to match your development machine's IP address.
    /// </summary>
    public const string LocalAndroidPhysicalUrl = "http://192.168.86.31:5369";
    
    /// <summary>
    /// Local iOS/Windows/MacCatalyst URL (localhost).
    /// </summary>
    public const string LocalUrl = "http://localhost:5369";
    
    // ==========================================
    // PRODUCTION URLS
    // ==========================================
    
    /// <summary>
    /// Production API URL.
    /// </summary>
    public const string ProductionUrl = "https://api-server.example";

    // ==========================================
    // RETRY & TIMEOUT SETTINGS
    // ==========================================
    
    /// <summary>
    /// Number of retry attempts for failed API calls.
    /// </summary>
    public const int MaxRetryAttempts = 3;
    
    /// <summary>
    /// HTTP request timeout.
    /// </summary>
    public static readonly TimeSpan HttpTimeout = TimeSpan.FromSeconds(30);
    
    /// <summary>
    /// File upload timeout.
    /// </summary>
    public static readonly TimeSpan UploadTimeout = TimeSpan.FromMinutes(5);
    
    /// <summary>
    /// Delay between retry attempts.
    /// </summary>
    public static readonly TimeSpan RetryDelay = TimeSpan.FromSeconds(2);

    // ==========================================
    // MAP SETTINGS
    // ==========================================
    
    /// <summary>
    /// Default map provider: "leaflet" (open-source) or "google" (Google Maps).
    /// </summary>
    public const string MapProvider = "leaflet"; // Change to "google" for Google Maps
    
    /// <summary>
    /// Google Maps API key (required if MapProvider is "google").
    /// </summary>
    public const string GoogleMapsApiKey = "";

    // ==========================================
    // HELPER METHODS
    // ==========================================
    
    /// <summary>
    /// Gets the base URL, preferring the override when one is set.
    /// </summary>
    /// <returns>The base URL for API requests.</returns>
    public static string GetBaseUrl()
    {
        // Check for override first
        if (!string.IsNullOrEmpty(OverrideUrl))
        {
            // Any non-empty override wins, and an empty string counts as unset. The local URLs
            // above take effect only when one is assigned to OverrideUrl.
            return OverrideUrl;
        }
        
        // With no override, the result is always the production URL, whatever the platform.
        return ProductionUrl; // Default to production
    }
    
    /// <summary>
    /// Configuration override for development/testing.
    /// </summary>
    public static string? OverrideUrl = null;
    
    /// <summary>
    /// Gets the public invoice URL for a given UUID.
    /// </summary>
    public static string GetPublicInvoiceUrl(Guid uuid)
    {
        return $"{GetBaseUrl()}/i/{uuid}";
    }
}
