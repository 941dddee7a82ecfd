/*
 * Records for feedback: SubmitFeedbackDto is the request body sent to the feedback endpoint, and
 * FeedbackDto is the stored entry it returns.
 */
using System;

namespace Mobile_Core.Models;

public record FeedbackDto(
    int Id,
    string AppType,
    string Category,
    string Message,
    int? Rating,
    string? ContactEmail,
    DateTime CreatedAt
);

/// <summary>
/// Rating and ContactEmail default to null, so callers may omit them.
/// </summary>
public record SubmitFeedbackDto(
    string AppType,
    string Category,
    string Message,
    int? Rating = null,
    string? ContactEmail = null
);
