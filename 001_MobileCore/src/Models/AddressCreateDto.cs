/*
 * Immutable record holding an address's title, latitude and longitude coordinates, and free-text
 * details.
 */
namespace Mobile_Core.Models;

public record AddressCreateDto (
    string Title,
    double Latitude,
    double Longitude,
    string Details
);
