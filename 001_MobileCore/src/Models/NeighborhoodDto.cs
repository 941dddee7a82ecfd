/*
 * Immutable record pairing an integer identifier with a name; record equality compares both.
 */
namespace Mobile_Core.Models;

public record NeighborhoodDto (
    int Id, 
    string Name
);
