/*
 * Feedback submission record; Rating and ContactEmail may be omitted and then default to null.
 */
namespace Mobile_Core.Models;

public record SubmitFeedbackDto(string AppType, string Category, string Message, int? Rating = null, string? ContactEmail = null);
