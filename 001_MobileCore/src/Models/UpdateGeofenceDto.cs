/*
 * Immutable record holding four non-nullable latitude and longitude bounds for a store geofence.
 */
namespace Mobile_Core.Models;

public record UpdateGeofenceDto (
    double MinLatitude,
    double MaxLatitude,
    double MinLongitude,
    double MaxLongitude
);
