namespace Mobile_Core.Models;

/// <summary>
/// A quick order made from a photo of a shopping list. The names follow the server's JSON
/// fields; a negative id marks a row the server has not answered yet.
/// </summary>
public class QuickOrderCity
{
    public int id { get; set; }
    public int orderId { get; set; }
    public string imageUrl { get; set; } = string.Empty;
    public string status { get; set; } = string.Empty;
    public int itemCount { get; set; }
}

/// <summary>
/// A store's delivery limits.
/// </summary>
public record DeliverySettingDto(int Id, decimal MinimumOrderValue, int MaximumOrderQuantity);
