// Stand-in for Plugin.Firebase.CloudMessaging (not served here): the arguments of its events.
namespace Plugin.Firebase.CloudMessaging.EventArgs;

public class FCMTokenChangedEventArgs(string token) : System.EventArgs
{
    public string Token { get; } = token;
}

public class FCMNotificationReceivedEventArgs(FCMNotification notification) : System.EventArgs
{
    public FCMNotification Notification { get; } = notification;
}

public class FCMNotificationTappedEventArgs(FCMNotification notification) : System.EventArgs
{
    public FCMNotification Notification { get; } = notification;
}
