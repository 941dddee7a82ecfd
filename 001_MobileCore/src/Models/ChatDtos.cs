namespace Mobile_Core.Models;

/// <summary>
/// SenderType is one of AppConstants.SenderTypes and MessageType one of AppConstants.MessageTypes.
/// </summary>
public record ChatMessageDto(
    int Id,
    int OrderId,
    string SenderType,
    string MessageType,
    string Content,
    bool IsRead,
    DateTime CreatedAt
);

public record SendMessageRequestDto(
    string SenderType,
    string Content,
    string MessageType
);
