namespace Mobile_Core.Services;

/// <summary>
/// Interface for real-time order status updates via SignalR
/// </summary>
public interface IOrderHubService
{
    /// <summary>
    /// Connect to the SignalR hub
    /// </summary>
    Task ConnectAsync();
    
    /// <summary>
    /// Disconnect from the SignalR hub
    /// </summary>
    Task DisconnectAsync();
    
    /// <summary>
    /// Check if currently connected
    /// </summary>
    bool IsConnected { get; }
    
    /// <summary>
    /// Join a specific order's update group
    /// </summary>
    Task JoinOrderAsync(int orderId);
    
    /// <summary>
    /// Leave a specific order's update group
    /// </summary>
    Task LeaveOrderAsync(int orderId);
    
    /// <summary>
    /// Join a store's order updates group
    /// </summary>
    Task JoinStoreOrdersAsync(int storeId);
    
    /// <summary>
    /// Join a customer's order updates group
    /// </summary>
    Task JoinCustomerOrdersAsync(int customerId);
    
    // Event handlers
    event EventHandler<OrderStatusChangedEventArgs>? OrderStatusChanged;
    /// <summary>
    /// Raised when a new order arrives for a store group joined through JoinStoreOrdersAsync.
    /// </summary>
    event EventHandler<NewOrderEventArgs>? NewOrderReceived;
    /// <summary>
    /// Raised when an order's details change, as opposed to a status change only.
    /// </summary>
    event EventHandler<OrderUpdatedEventArgs>? OrderUpdated;
    /// <summary>
    /// Raised when an order's status reaches ready.
    /// </summary>
    event EventHandler<OrderReadyEventArgs>? OrderReady;
}
