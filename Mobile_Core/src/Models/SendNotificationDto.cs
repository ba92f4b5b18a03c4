/*
 * Send request aimed at a user id and user type; Data defaults to null when omitted.
 */
namespace Mobile_Core.Models;

public record SendNotificationDto(
    int UserId,
    string UserType,
    string Title,
    string Body,
    string Type,
    Dictionary<string, string>? Data = null);
