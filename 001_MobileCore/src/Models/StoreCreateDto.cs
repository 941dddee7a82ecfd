namespace Mobile_Core.Models;

/// <summary>
/// StoreDto without the Id the server assigns; the geofence has its own update call.
/// </summary>
public record StoreCreateDto(
    string Name,
    string Description,
    double Latitude,
    double Longitude,
    string StoreType,
    bool DeliveryEnabled
);
