using Microsoft.AspNetCore.SignalR.Client;
using Mobile_Core.Constants;

namespace Mobile_Core.Services;

/// <summary>
/// Service for managing SignalR connection to OrderHub for order status updates
/// </summary>
public class OrderHubService : IOrderHubService, IAsyncDisposable
{
    private readonly IAuthService _authService;
    private HubConnection? _hubConnection;
    /// <summary>
    /// Guards against overlapping connects; it is a plain flag, so two callers on different threads
    /// can both pass the check.
    /// </summary>
    private bool _isConnecting;

    /// <summary>
    /// Event raised when an order status is updated
    /// </summary>
    public event EventHandler<OrderStatusChangedEventArgs>? OrderStatusChanged;

    /// <summary>
    /// Event raised when a new order is created
    /// </summary>
    public event EventHandler<NewOrderEventArgs>? NewOrderReceived;

    /// <summary>
    /// Event raised when an order is updated
    /// </summary>
    public event EventHandler<OrderUpdatedEventArgs>? OrderUpdated;

    /// <summary>
    /// Event raised when an order is marked as READY and needs customer confirmation
    /// </summary>
    public event EventHandler<OrderReadyEventArgs>? OrderReady;

    /// <summary>
    /// Whether the hub connection is currently connected
    /// </summary>
    public bool IsConnected => _hubConnection?.State == HubConnectionState.Connected;

    public OrderHubService(IAuthService authService)
    {
        _authService = authService;
    }

    /// <summary>
    /// Connect to the SignalR OrderHub
    /// </summary>
    public async Task ConnectAsync()
    {
        // A second call while connecting or already connected is a no-op.
        if (_isConnecting || IsConnected)
        {
            return;
        }

        try
        {
            _isConnecting = true;
            
            var token = await _authService.GetTokenAsync();
            if (string.IsNullOrEmpty(token))
            {
                // Without an auth token no connection is built, and the finally block still clears
                // the connecting flag.
                return;
            }

            // The hub path is appended to the API base URL, so the base must not end with a slash.
            var hubUrl = ApiConstants.GetBaseUrl() + "/hubs/order";

            // A connection left from a failed start or a closed session is released first.
            await DisconnectAsync();

            _hubConnection = new HubConnectionBuilder()
                .WithUrl(hubUrl, options =>
                {
                    // The token is read again on every connect and automatic reconnect, so a
                    // renewed token replaces an expired one.
                    options.AccessTokenProvider = () => _authService.GetTokenAsync();
                })
                .WithAutomaticReconnect(new[] 
                { 
                    TimeSpan.FromSeconds(1), 
                    TimeSpan.FromSeconds(2), 
                    TimeSpan.FromSeconds(5),
                    TimeSpan.FromSeconds(10)
                })
                .Build();

            // Register event handlers
            RegisterEventHandlers();

            // Handle connection state changes
            _hubConnection.Reconnecting += error =>
            {
                // Reconnecting, Reconnected and Closed are observed but change no state here.
                return Task.CompletedTask;
            };

            _hubConnection.Reconnected += connectionId =>
            {
                return Task.CompletedTask;
            };

            _hubConnection.Closed += error =>
            {
                return Task.CompletedTask;
            };

            // A failed start is swallowed, leaving a built but disconnected connection that
            // IsConnected reports as false.
            await _hubConnection.StartAsync();
        }
        catch (Exception)
        {
            // Handle connection errors silently
        }
        finally
        {
            _isConnecting = false;
        }
    }

    /// <summary>
    /// Register SignalR event handlers
    /// </summary>
    private void RegisterEventHandlers()
    {
        // Handlers are only registered against a freshly built connection.
        if (_hubConnection == null)
        {
            return;
        }

        // Handle order status changes
        _hubConnection.On<object>("OrderStatusChanged", (data) =>
        {
            try
            {
                // Payloads arrive as object and are reserialized to a JsonElement so fields can be
                // read by their camelCase names.
                var jsonElement = System.Text.Json.JsonSerializer.SerializeToElement(data);
                // orderId and status are required and a missing one throws into the catch,
                // dropping the message; invoiceId may be absent or null, and timestamp defaults to
                // the local receipt time in UTC.
                var args = new OrderStatusChangedEventArgs
                {
                    OrderId = jsonElement.GetProperty("orderId").GetInt32(),
                    Status = jsonElement.GetProperty("status").GetString() ?? string.Empty,
                    InvoiceId = jsonElement.TryGetProperty("invoiceId", out var invoiceIdElement) && invoiceIdElement.ValueKind != System.Text.Json.JsonValueKind.Null 
                        ? invoiceIdElement.GetInt32() 
                        : null,
                    Timestamp = jsonElement.TryGetProperty("timestamp", out var ts) 
                        ? ts.GetDateTime() 
                        : DateTime.UtcNow
                };

                // Raise event on main thread
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    // Events are raised on the main thread so subscribers can update UI directly.
                    OrderStatusChanged?.Invoke(this, args);
                });
            }
            catch (Exception)
            {
                // Handle parsing errors silently
            }
        });

        // Handle new orders
        _hubConnection.On<object>("NewOrder", (data) =>
        {
            try
            {
                var jsonElement = System.Text.Json.JsonSerializer.SerializeToElement(data);
                var args = new NewOrderEventArgs
                {
                    OrderId = jsonElement.GetProperty("orderId").GetInt32(),
                    Timestamp = jsonElement.TryGetProperty("timestamp", out var ts) 
                        ? ts.GetDateTime() 
                        : DateTime.UtcNow
                };

                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    NewOrderReceived?.Invoke(this, args);
                });
            }
            catch (Exception)
            {
                // Handle parsing errors silently
            }
        });

        // Handle order updates
        _hubConnection.On<object>("OrderUpdated", (data) =>
        {
            try
            {
                var jsonElement = System.Text.Json.JsonSerializer.SerializeToElement(data);
                var args = new OrderUpdatedEventArgs
                {
                    OrderId = jsonElement.GetProperty("orderId").GetInt32(),
                    Status = jsonElement.GetProperty("status").GetString() ?? string.Empty,
                    Timestamp = jsonElement.TryGetProperty("timestamp", out var ts) 
                        ? ts.GetDateTime() 
                        : DateTime.UtcNow
                };

                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    OrderUpdated?.Invoke(this, args);
                });
            }
            catch (Exception)
            {
                // Handle parsing errors silently
            }
        });

        // Handle order ready (needs customer confirmation)
        _hubConnection.On<object>("OrderReady", (data) =>
        {
            try
            {
                var jsonElement = System.Text.Json.JsonSerializer.SerializeToElement(data);
                // All seven fields are required; any missing or mistyped value drops the whole READY
                // message.
                var args = new OrderReadyEventArgs
                {
                    OrderId = jsonElement.GetProperty("orderId").GetInt32(),
                    Status = jsonElement.GetProperty("status").GetString() ?? string.Empty,
                    SubTotal = jsonElement.GetProperty("subTotal").GetDecimal(),
                    VatAmount = jsonElement.GetProperty("vatAmount").GetDecimal(),
                    DeliveryFee = jsonElement.GetProperty("deliveryFee").GetDecimal(),
                    FinalTotal = jsonElement.GetProperty("finalTotal").GetDecimal(),
                    RejectedItemsCount = jsonElement.GetProperty("rejectedItemsCount").GetInt32()
                };

                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
                {
                    OrderReady?.Invoke(this, args);
                });
            }
            catch (Exception)
            {
                // Handle parsing errors silently
            }
        });

        // Errors from the hub are ignored
        _hubConnection.On<string>("Error", (message) =>
        {
        });
    }

    /// <summary>
    /// Disconnect from the SignalR OrderHub
    /// </summary>
    public async Task DisconnectAsync()
    {
        // Disposal stops the connection; the next connect builds a new one with a fresh token.
        if (_hubConnection != null)
        {
            await _hubConnection.DisposeAsync();
            _hubConnection = null;
        }
    }

    /// <summary>
    /// Join a specific order's update group
    /// </summary>
    public async Task JoinOrderAsync(int orderId)
    {
        // Group calls are skipped silently when not connected, so joins must be repeated after
        // connecting; server-side rejections still throw to the caller.
        if (_hubConnection?.State == HubConnectionState.Connected)
        {
            await _hubConnection.InvokeAsync("JoinOrder", orderId);
        }
    }

    /// <summary>
    /// Leave a specific order's update group
    /// </summary>
    public async Task LeaveOrderAsync(int orderId)
    {
        if (_hubConnection?.State == HubConnectionState.Connected)
        {
            await _hubConnection.InvokeAsync("LeaveOrder", orderId);
        }
    }

    /// <summary>
    /// Join a store's order update group
    /// </summary>
    public async Task JoinStoreOrdersAsync(int storeId)
    {
        if (_hubConnection?.State == HubConnectionState.Connected)
        {
            await _hubConnection.InvokeAsync("JoinStoreOrders", storeId);
        }
    }

    /// <summary>
    /// Join a customer's order update group
    /// </summary>
    public async Task JoinCustomerOrdersAsync(int customerId)
    {
        if (_hubConnection?.State == HubConnectionState.Connected)
        {
            await _hubConnection.InvokeAsync("JoinCustomerOrders", customerId);
        }
    }

    /// <summary>
    /// Dispose the service
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        await DisconnectAsync();
    }
}
