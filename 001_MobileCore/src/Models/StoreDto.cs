/*
 * Immutable store record with position, type, delivery flag, nullable min/max latitude and
 * longitude geofence bounds, and DistanceKm, which defaults to null when omitted.
 */
namespace Mobile_Core.Models;

public record StoreDto(
    int Id,
    string Name,
    string Description,
    double Latitude,
    double Longitude,
    string StoreType,
    bool DeliveryEnabled,

    // Geofence Fields
    double? MinLatitude,
    double? MaxLatitude,
    double? MinLongitude,
    double? MaxLongitude,

    double? DistanceKm = null
);
