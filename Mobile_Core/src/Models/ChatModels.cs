namespace Mobile_Core.Models;

/// <summary>
/// SenderType and MessageType hold AppConstants.SenderTypes and AppConstants.MessageTypes codes.
/// </summary>
public record ChatMessageDto(int Id, int OrderId, string SenderType, string MessageType, string Content, DateTime CreatedAt, bool IsRead);

public record SendMessageRequestDto(string SenderType, string Content, string MessageType = "text");
