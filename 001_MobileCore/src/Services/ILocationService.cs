/*
 * Declares location permission checks and a lookup that returns a nullable latitude/longitude
 * pair.
 */
using System.Threading.Tasks;

namespace Mobile_Core.Services;

public interface ILocationService
{
    Task<(double latitude, double longitude)?> GetCurrentLocationAsync();
    Task<bool> CheckPermissionAsync();
    Task<bool> RequestPermissionAsync();
}
