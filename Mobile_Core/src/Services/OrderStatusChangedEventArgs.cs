using Mobile_Core.Api;
using Mobile_Core.Models;

namespace Mobile_Core.Services;

/// <summary>
/// Event args for when an order status changes.
/// </summary>
public class OrderStatusChangedEventArgs : EventArgs
{
    public int OrderId { get; set; }
    public string Status { get; set; } = string.Empty;
    public int? InvoiceId { get; set; }
    public DateTime Timestamp { get; set; }
}
