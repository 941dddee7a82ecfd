namespace Mobile_Core.Services;

public interface INotificationService
{
    Task<bool> RequestPermissionAsync();
    /// <summary>
    /// This reports the current permission state as a flag, separately from RequestPermissionAsync.
    /// </summary>
    Task<bool> HasPermissionAsync();
    /// <summary>
    /// Sends the device's push token with the app type ("store" or "customer"); sends nothing
    /// while the device has no token.
    /// </summary>
    Task RegisterTokenWithServerAsync(string appType);
}
