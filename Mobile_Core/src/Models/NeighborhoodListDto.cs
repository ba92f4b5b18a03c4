namespace Mobile_Core.Models
{
    /// <summary>
    /// Carries no Id; NeighborhoodDto adds it for listed entries.
    /// </summary>
    public record NeighborhoodCreateDto(string Name); // Create neighborhood
    public record NeighborhoodDto(int Id, string Name); // Get neighborhood (Response)
}
