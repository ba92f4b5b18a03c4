namespace Mobile_Core.Services;

/// <summary>
/// Event args for when a new order is created.
/// </summary>
public class NewOrderEventArgs : EventArgs
{
    public int OrderId { get; set; }
    public DateTime Timestamp { get; set; }
}

/// <summary>
/// Event args for when an order is updated.
/// </summary>
public class OrderUpdatedEventArgs : EventArgs
{
    public int OrderId { get; set; }
    public string Status { get; set; } = string.Empty;
    public DateTime Timestamp { get; set; }
}

/// <summary>
/// Event args for when an order is ready with final pricing.
/// </summary>
public class OrderReadyEventArgs : EventArgs
{
    public int OrderId { get; set; }
    public decimal SubTotal { get; set; }
    public decimal VatAmount { get; set; }
    public decimal DeliveryFee { get; set; }
    public decimal FinalTotal { get; set; }
    public int RejectedItemsCount { get; set; }
    public string Status { get; set; } = string.Empty;
}
