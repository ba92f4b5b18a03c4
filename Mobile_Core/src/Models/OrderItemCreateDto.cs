namespace Mobile_Core.Models
{
    /// <summary>
    /// Służy do przesyłania historii zakupów na serwer
    /// </summary>
    public record OrderItemCreateDto(
        string ItemName,
        double Quantity,
        string UnitOfMeasure = "pc"
    );
}
