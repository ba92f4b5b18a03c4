using Plugin.Firebase.CloudMessaging;
using Plugin.Firebase.CloudMessaging.EventArgs;
using Mobile_Core.Api;
using Mobile_Core.Models;
using System.Text.Json;

namespace Mobile_Core.Services;

/// <summary>
/// Event args for when a notification is received while app is in foreground.
/// </summary>
public class NotificationReceivedEventArgs : EventArgs
{
    public string Title { get; set; } = string.Empty;
    public string Body { get; set; } = string.Empty;
    public string Type { get; set; } = string.Empty;
    public Dictionary<string, string> Data { get; set; } = new();
}

/// <summary>
/// Event args for when a notification is tapped by the user.
/// </summary>
public class NotificationTappedEventArgs : EventArgs
{
    public string Type { get; set; } = string.Empty;
    public Dictionary<string, string> Data { get; set; } = new();
}

/// <summary>
/// Bridges the Firebase messaging plugin to app events and registers the device token with the
/// backend through the API client.
/// </summary>
public class NotificationService : INotificationService
{
    private readonly Api.IJalvovioApiClient _apiClient;
    private string? _currentToken;

    public event EventHandler<NotificationReceivedEventArgs>? NotificationReceived;
    public event EventHandler<NotificationTappedEventArgs>? NotificationTapped;
    public event EventHandler<string>? TokenChanged;

    public NotificationService(Api.IJalvovioApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    /// <summary>
    /// Permission is checked and requested before touching Firebase; on refusal no handlers are
    /// attached and no token is fetched.
    /// </summary>
    public async Task InitializeAsync()
    {
        try
        {
            // Request permission first
            var hasPermission = await HasPermissionAsync();
            if (!hasPermission)
            {
                hasPermission = await RequestPermissionAsync();
            }

            if (!hasPermission)
            {
                return;
            }

            // Ensure Firebase is properly initialized and ready
            await CrossFirebaseCloudMessaging.Current.CheckIfValidAsync();

            // Register for token change events
            CrossFirebaseCloudMessaging.Current.TokenChanged += OnTokenChanged;
            // Handlers are added on every call, so calling this twice delivers each notification
            // twice.
            CrossFirebaseCloudMessaging.Current.NotificationReceived += OnNotificationReceived;
            CrossFirebaseCloudMessaging.Current.NotificationTapped += OnNotificationTapped;

            // Get initial token
            _currentToken = await GetTokenAsync();
        }
        catch (Exception)
        {
            // Handle initialization errors silently
        }
    }

    public async Task<bool> RequestPermissionAsync()
    {
        try
        {
            // Permission prompts are marshalled to the main thread because the request shows
            // system UI.
            var status = await Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(async () =>
            {
                return await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<NotificationPermission>();
            });
            return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public async Task<bool> HasPermissionAsync()
    {
        try
        {
            return await Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<NotificationPermission>();
                return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
            });
        }
        catch (Exception)
        {
            return false;
        }
    }

    public async Task<string?> GetTokenAsync()
    {
        try
        {
            // Every successful fetch also refreshes the cached token used by unregister.
            _currentToken = await CrossFirebaseCloudMessaging.Current.GetTokenAsync();
            return _currentToken;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task RegisterTokenWithServerAsync(string appType)
    {
        try
        {
            var token = await GetTokenAsync();
            // An empty or failed token skips registration entirely; nothing is sent to the server.
            if (string.IsNullOrEmpty(token))
            {
                return;
            }

            // Any platform other than Android is reported as "ios".
            var platform = Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android
                ? "android"
                : "ios";

            var dto = new RegisterDeviceTokenDto(token, platform, appType);
            await _apiClient.RegisterDeviceTokenAsync(dto);
        }
        catch (Exception)
        {
            // Handle errors silently
        }
    }

    public async Task UnregisterTokenFromServerAsync()
    {
        try
        {
            // Uses the cached token, so unregistering does nothing until a token has been fetched
            // or pushed.
            if (string.IsNullOrEmpty(_currentToken))
            {
                return;
            }

            var dto = new UnregisterDeviceTokenDto(_currentToken);
            await _apiClient.UnregisterDeviceTokenAsync(dto);
        }
        catch (Exception)
        {
            // Handle errors silently
        }
    }

    public async Task SubscribeToTopicAsync(string topic)
    {
        try
        {
            await CrossFirebaseCloudMessaging.Current.SubscribeToTopicAsync(topic);
        }
        catch (Exception)
        {
            // Handle subscription errors silently
        }
    }

    public async Task UnsubscribeFromTopicAsync(string topic)
    {
        try
        {
            await CrossFirebaseCloudMessaging.Current.UnsubscribeFromTopicAsync(topic);
        }
        catch (Exception)
        {
            // Handle unsubscription errors silently
        }
    }

    private void OnTokenChanged(object? sender, FCMTokenChangedEventArgs e)
    {
        // Only the cache is updated here; the new token is not re-registered with the server
        // automatically.
        _currentToken = e.Token;
        TokenChanged?.Invoke(this, e.Token);
    }

    private void OnNotificationReceived(object? sender, FCMNotificationReceivedEventArgs e)
    {
        var notification = e.Notification;
        // Missing data becomes an empty map so the type lookup below cannot fail; absent "type"
        // falls back to "system".
        var data = notification.Data ?? new Dictionary<string, string>();

        var args = new NotificationReceivedEventArgs
        {
            Title = notification.Title ?? string.Empty,
            Body = notification.Body ?? string.Empty,
            Type = data.TryGetValue("type", out var type) ? type : "system",
            Data = new Dictionary<string, string>(data)
        };

        NotificationReceived?.Invoke(this, args);
    }

    private void OnNotificationTapped(object? sender, FCMNotificationTappedEventArgs e)
    {
        // Tapped payloads get the same defaults as received ones, and the data is copied into a
        // new dictionary.
        IDictionary<string, string> data = e.Notification.Data ?? new Dictionary<string, string>();

        var args = new NotificationTappedEventArgs
        {
            Type = data.TryGetValue("type", out var type) ? type : "system",
            Data = new Dictionary<string, string>(data)
        };

        NotificationTapped?.Invoke(this, args);
    }
}

// Custom permission class for notifications
public class NotificationPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePlatformPermission
{
#if ANDROID
    public override (string androidPermission, bool isRuntime)[] RequiredPermissions
    {
        get
        {
            // POST_NOTIFICATIONS permission is only required on Android 13 (API 33) and above
            // On older Android versions, this permission doesn't exist and attempting to request it
            // causes PackageManager$NameNotFoundException
            if ((int)Android.OS.Build.VERSION.SdkInt < 33) // Tiramisu = API 33
            {
                // Below API 33 nothing is required, so the base permission check reports granted
                // without prompting.
                return Array.Empty<(string, bool)>();
            }

            return new[]
            {
                (Android.Manifest.Permission.PostNotifications, true)
            };
        }
    }
#endif
}
