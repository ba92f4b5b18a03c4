// Stand-in for Plugin.Firebase.CloudMessaging (not served here): a device's push channel kept in
// memory. The device token stays until it is renewed, topics are kept, and messages handed to
// Deliver or Tap reach the handlers as they would from Firebase Cloud Messaging.
using Plugin.Firebase.CloudMessaging.EventArgs;

namespace Plugin.Firebase.CloudMessaging;

public static class CrossFirebaseCloudMessaging
{
    public static FirebaseCloudMessaging Current { get; } = new();
}

public class FirebaseCloudMessaging
{
    private readonly HashSet<string> _topics = new();
    private string? _token;

    public event EventHandler<FCMTokenChangedEventArgs>? TokenChanged;
    public event EventHandler<FCMNotificationReceivedEventArgs>? NotificationReceived;
    public event EventHandler<FCMNotificationTappedEventArgs>? NotificationTapped;

    public IReadOnlyCollection<string> Topics => _topics;

    public Task CheckIfValidAsync() => Task.CompletedTask;

    public Task<string> GetTokenAsync() => Task.FromResult(_token ??= NewToken());

    /// <summary>Gives the device a new token, as the platform does after a reinstall or a token rotation.</summary>
    public void RenewToken()
    {
        _token = NewToken();
        TokenChanged?.Invoke(this, new FCMTokenChangedEventArgs(_token));
    }

    public Task SubscribeToTopicAsync(string topic)
    {
        _topics.Add(topic);
        return Task.CompletedTask;
    }

    public Task UnsubscribeFromTopicAsync(string topic)
    {
        _topics.Remove(topic);
        return Task.CompletedTask;
    }

    /// <summary>A message arriving while the app runs.</summary>
    public void Deliver(FCMNotification notification) =>
        NotificationReceived?.Invoke(this, new FCMNotificationReceivedEventArgs(notification));

    /// <summary>The user tapping a message in the notification tray.</summary>
    public void Tap(FCMNotification notification) =>
        NotificationTapped?.Invoke(this, new FCMNotificationTappedEventArgs(notification));

    private static string NewToken() => Convert.ToHexString(Guid.NewGuid().ToByteArray()).ToLowerInvariant();
}

public record FCMNotification(string? Title, string? Body, IDictionary<string, string>? Data = null);
