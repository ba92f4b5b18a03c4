// Stand-in for the marketplace backend server: the routes the apps' jobs call and the order hub,
// with state kept in memory. Stores, their services, delivery settings, quick orders and staff
// accounts come from the seed file given with --seed (seed.json beside the program by default).
// Start: dotnet run --project stubs/Backend [-- --urls http://localhost:5369 --seed FILE]; dotnet run
// starts it in stubs/Backend, so a relative FILE is taken from there.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using Backend;
using Microsoft.AspNetCore.SignalR;

BackendServer.Create(args).Run();

namespace Backend
{
    public static class BackendServer
    {
        /// <summary>Builds the server from its arguments: --urls (default http://localhost:5369) and --seed.</summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://localhost:5369");
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSignalR();
            var seedPath = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            builder.Services.AddSingleton(new State(JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), JsonSerializerOptions.Web)!));

            var app = builder.Build();
            app.MapHub<OrderHub>("/hubs/order");
            app.MapBackend();
            return app;
        }
    }

    public record Seed(List<SeedStore> Stores, List<Service> Services, List<DeliverySetting> DeliverySettings, List<QuickOrder> QuickOrders);
    public record SeedStore(int Id, string StoreName, string StoreType, string StoreCode, string Password, bool TemporaryPassword, int? DeliverySettingsId, List<string> AcceptedPaymentMethods);
    public record Service(int Id, int StoreId, string Name, string NameAr, string Description, string DescriptionAr, int DefaultDurationMinutes, double? BasePrice, string Category, int DisplayOrder, bool IsActive);
    public record DeliverySetting(int Id, decimal MinimumOrderValue, int MaximumOrderQuantity);
    public record QuickOrder(int Id, int OrderId, string ImageUrl, string Status, int ItemCount);

    public record Account(string Kind, int Id);
    public record Session(Account Account, DateTime ExpiresAt);
    public record Tokens(string Token, string RefreshToken, int ExpiresInSeconds);
    public record OrderItem(int Id, string ItemName, double Quantity, string UnitOfMeasure, decimal? UnitPrice = null, bool IsRejected = false);
    public record Order(int Id, int StoreId, int CustomerId, int? AddressId, string Status, string FulfillmentType, List<OrderItem> Items,
        string? Notes, string? IntendedPaymentMethod, DateTime CreatedAt, decimal? FinalTotal = null, decimal? VatAmount = null, double? DeliveryFee = null);
    public record Feedback(int Id, string AppType, string Category, string Message, int? Rating, string? ContactEmail, DateTime CreatedAt);

    public record OtpRequest(string Phone);
    public record OtpVerify(string Phone, string Otp);
    public record RefreshRequest(string? RefreshToken);
    public record StoreLogin(string StoreCode, string Password);
    public record PasswordChange(string CurrentPassword, string NewPassword);
    public record DeviceToken(string Token, string? Platform, string? AppType);
    public record FeedbackRequest(string AppType, string Category, string Message, int? Rating, string? ContactEmail);
    public record OrderItemRequest(string ItemName, double Quantity, string UnitOfMeasure = "pc");
    public record OrderRequest(int StoreId, int? AddressId, string FulfillmentType, List<OrderItemRequest> Items, string? Notes, string? IntendedPaymentMethod);
    public record StatusRequest(string Status);
    public record ReadyRequest(decimal? DeliveryFee);

    /// <summary>Everything the server holds.</summary>
    public class State(Seed seed)
    {
        public static readonly TimeSpan AccessLifetime = TimeSpan.FromMinutes(15);
        public const decimal VatRate = 0.15m;

        public Seed Seed { get; } = seed;
        public Dictionary<string, string> StaffPasswords { get; } = seed.Stores.ToDictionary(s => s.StoreCode, s => s.Password);
        public HashSet<string> TemporaryPasswords { get; } = seed.Stores.Where(s => s.TemporaryPassword).Select(s => s.StoreCode).ToHashSet();
        public ConcurrentDictionary<string, string> Otps { get; } = new();
        public ConcurrentDictionary<string, int> Customers { get; } = new();
        public ConcurrentDictionary<string, Session> AccessTokens { get; } = new();
        public ConcurrentDictionary<string, Account> RefreshTokens { get; } = new();
        public ConcurrentDictionary<string, DeviceToken> DeviceTokens { get; } = new();
        public ConcurrentBag<Feedback> Feedback { get; } = new();
        public ConcurrentDictionary<int, Order> Orders { get; } = new();
        public ConcurrentBag<int> CourierAlarms { get; } = new();
        private int _nextId;

        public int NextId() => Interlocked.Increment(ref _nextId);

        public Tokens IssueTokens(Account account)
        {
            var tokens = new Tokens(NewToken(), NewToken(), (int)AccessLifetime.TotalSeconds);
            AccessTokens[tokens.Token] = new Session(account, DateTime.UtcNow + AccessLifetime);
            RefreshTokens[tokens.RefreshToken] = account;
            return tokens;
        }

        public void RevokeAll(Account account)
        {
            foreach (var pair in AccessTokens.Where(p => p.Value.Account == account)) AccessTokens.TryRemove(pair.Key, out _);
            foreach (var pair in RefreshTokens.Where(p => p.Value == account)) RefreshTokens.TryRemove(pair.Key, out _);
        }

        /// <summary>The account of a live access token, or null.</summary>
        public Account? Authenticate(string? token) =>
            token != null && AccessTokens.TryGetValue(token, out var session) && session.ExpiresAt > DateTime.UtcNow ? session.Account : null;

        public Account? Authenticate(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? Authenticate(header[7..].Trim()) : null;
        }

        private static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
    }

    /// <summary>Live order updates. Callers join the groups of the orders, stores and customers they follow.</summary>
    public class OrderHub(State state) : Hub
    {
        public override Task OnConnectedAsync()
        {
            // The client sends its token in the Authorization header, or in the query where a
            // transport cannot carry headers.
            var request = Context.GetHttpContext()!.Request;
            if ((state.Authenticate(request) ?? state.Authenticate(request.Query["access_token"])) == null)
            {
                Context.Abort();
            }
            return base.OnConnectedAsync();
        }

        public Task JoinOrder(int orderId) => Groups.AddToGroupAsync(Context.ConnectionId, $"order-{orderId}");
        public Task LeaveOrder(int orderId) => Groups.RemoveFromGroupAsync(Context.ConnectionId, $"order-{orderId}");
        public Task JoinStoreOrders(int storeId) => Groups.AddToGroupAsync(Context.ConnectionId, $"store-{storeId}");
        public Task JoinCustomerOrders(int customerId) => Groups.AddToGroupAsync(Context.ConnectionId, $"customer-{customerId}");
    }
}
