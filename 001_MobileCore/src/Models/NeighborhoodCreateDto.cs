/*
 * Immutable record holding only a neighborhood name, with no identifier field.
 */
namespace Mobile_Core.Models;

public record NeighborhoodCreateDto (
    string Name
);
