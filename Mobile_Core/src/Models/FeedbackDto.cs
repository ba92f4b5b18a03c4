/*
 * Positional record for one stored feedback entry, with an optional rating and contact email.
 */
namespace Mobile_Core.Models;

public record FeedbackDto(int Id, string AppType, string Category, string Message, int? Rating, string? ContactEmail, DateTime CreatedAt);
