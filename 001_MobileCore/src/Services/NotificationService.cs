using Plugin.Firebase.CloudMessaging;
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
