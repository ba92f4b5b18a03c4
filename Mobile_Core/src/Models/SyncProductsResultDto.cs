namespace Mobile_Core.Models;

/// <summary>
/// Positional record, so instances compare by value and properties are init-only.
/// </summary>
public record SyncProductsResultDto(
    string Message,
    int Added,
    int Skipped,
    int TotalAvailable,
    int CurrentPage,
    int PageSize
);
