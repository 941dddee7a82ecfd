/*
 * Immutable record holding one latitude and longitude pair for a customer.
 */
namespace Mobile_Core.Models;

public record CustomerLocationDto (
    double Latitude,
    double Longitude
);
