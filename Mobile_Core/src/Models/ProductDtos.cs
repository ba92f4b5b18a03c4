namespace Mobile_Core.Models;

// ═══════════════════════════════════════════════════════════════
// DTOs for the manual "add product" flow and product lookups.
// ═══════════════════════════════════════════════════════════════

/// <summary>
/// Request payload for adding a product.
/// </summary>
public record SaveProductDto(
    string? Name = null,
    string? NameAr = null,
    string? Barcode = null,
    decimal Price = 0m,
    string? Category = null,
    string? Description = null);

/// <summary>
/// Response after adding a product: the created product's Id, Name,
/// Barcode and Price together with a message.
/// </summary>
public record SaveProductResultDto(
    string Message,
    int Id,
    string Name,
    string Barcode,
    decimal Price);

/// <summary>
/// A product as returned by the product list and barcode lookup.
/// </summary>
public record ProductDto(
    int Id,
    string Name,
    string NameAr,
    string? Barcode,
    decimal Price,
    string? Category,
    string? Description,
    bool IsActive = true);
