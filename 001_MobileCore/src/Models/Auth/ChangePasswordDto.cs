/*
 * Request body holding the current and the new password for a password change.
 */
namespace Mobile_Core.Models.Auth;

public record ChangePasswordDto(
    string CurrentPassword,
    string NewPassword
);
