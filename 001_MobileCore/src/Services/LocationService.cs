/*
 * Reads the device position and the while-in-use location permission through MAUI Essentials.
 * Every failure is reduced to a null position or false.
 */
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.ApplicationModel;

namespace Mobile_Core.Services;

public class LocationService : ILocationService
{
    public async Task<(double latitude, double longitude)?> GetCurrentLocationAsync()
    {
        try
        {
            // Asks for medium accuracy with a 10-second limit. Any exception, such as a missing
            // permission or a disabled location service, becomes null in the catch, so callers
            // cannot tell these cases apart from having no fix.
            var location = await Geolocation.Default.GetLocationAsync(new GeolocationRequest
            {
                DesiredAccuracy = GeolocationAccuracy.Medium,
                Timeout = TimeSpan.FromSeconds(10)
            });

            if (location != null)
            {
                return (location.Latitude, location.Longitude);
            }

            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<bool> CheckPermissionAsync()
    {
        var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
        return status == PermissionStatus.Granted;
    }

    /// <summary>
    /// Only Granted counts as success. Every other status returns false. Only the while-in-use
    /// permission is requested.
    /// </summary>
    public async Task<bool> RequestPermissionAsync()
    {
        var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        return status == PermissionStatus.Granted;
    }
}
