/*
 * Declares the push-notification contract on Firebase Cloud Messaging. It covers permission
 * checks, getting the device token and registering it with the server, and topic subscriptions. It
 * also raises events for received and tapped notifications.
 */
using Plugin.Firebase.CloudMessaging;

namespace Mobile_Core.Services;

/// <summary>
/// Interface for push notification service
/// </summary>
public interface INotificationService
{
    event EventHandler<NotificationReceivedEventArgs>? NotificationReceived;
    event EventHandler<NotificationTappedEventArgs>? NotificationTapped;
    /// <summary>
    /// Carries the new token as a plain string.
    /// </summary>
    event EventHandler<string>? TokenChanged;
    
    Task<bool> RequestPermissionAsync();
    Task<bool> HasPermissionAsync();
    Task InitializeAsync();
    Task<string?> GetTokenAsync();
    Task RegisterTokenWithServerAsync(string appType);
    Task UnregisterTokenFromServerAsync();
    Task SubscribeToTopicAsync(string topic);
    Task UnsubscribeFromTopicAsync(string topic);
}
