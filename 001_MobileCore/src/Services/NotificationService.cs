/*
 * Asks the operating system for permission to post notifications and reports whether it was
 * granted. It also sends the device's push token, read from Preferences and tagged with an app
 * type, to the server through the API client.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using Mobile_Core.Api;
using Mobile_Core.Constants;
using Mobile_Core.Models;

namespace Mobile_Core.Services;

public class NotificationService : INotificationService
{
    private readonly IJalvovioApiClient _apiClient;

    public NotificationService(IJalvovioApiClient apiClient)
    {
        _apiClient = apiClient;
    }

    public async Task<bool> RequestPermissionAsync()
    {
        var status = await Permissions.RequestAsync<Permissions.PostNotifications>();
        // Any status other than Granted, such as Denied or Unknown, gives false.
        return status == PermissionStatus.Granted;
    }

    public async Task<bool> HasPermissionAsync()
    {
        // Only reads the current status; unlike RequestPermissionAsync it never shows a system
        // prompt.
        var status = await Permissions.CheckStatusAsync<Permissions.PostNotifications>();
        return status == PermissionStatus.Granted;
    }

    public async Task RegisterTokenWithServerAsync(string appType)
    {
        // The platform's push service keeps the device token here; without one there is nothing to send.
        var token = Preferences.Default.Get<string?>(AppConstants.PushTokenKey, null);
        if (string.IsNullOrEmpty(token)) return;

        // The app type names the app the token belongs to, such as "store" when the store app
        // calls this.
        await _apiClient.RegisterPushTokenAsync(new RegisterPushTokenDto(token, appType));
    }
}
