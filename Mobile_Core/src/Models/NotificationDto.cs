/*
 * Positional record for one notification; its generated equality compares the Data dictionary by
 * reference, not by contents.
 */
namespace Mobile_Core.Models;

public record NotificationDto(
    int Id,
    string Title,
    string Body,
    string Type,
    Dictionary<string, string> Data,
    DateTime CreatedAt,
    bool IsRead);
