namespace Mobile_Core.Services;

public interface INotificationService
{
    Task<bool> RequestPermissionAsync();
    /// <summary>
    /// This reports the current permission state as a flag, separately from RequestPermissionAsync.
    /// </summary>
    Task<bool> HasPermissionAsync();
}
