/*
 * Holds a user's profile as read, and the optional name and email sent to change it.
 */
namespace Mobile_Core.Models;

public record UserProfileDto(
    int Id,
    string Phone,
    string? Name,
    string? Email,
    DateTime CreatedAt,
    DateTime? UpdatedAt
);

public record UpdateProfileDto(
    string? Name,
    string? Email
);
