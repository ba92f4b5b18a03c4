// Part of the backend stand-in: its routes.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;

namespace Backend;

public static class Routes
{
    public static void MapBackend(this WebApplication app)
    {
        var state = app.Services.GetRequiredService<State>();
        var hub = app.Services.GetRequiredService<IHubContext<OrderHub>>();

        app.MapGet("/ping", () => Results.Ok(new { status = "ok", time = DateTime.UtcNow }));

        // ── Sign-in ────────────────────────────────────────────────────────────
        app.MapPost("/auth/request-otp", (OtpRequest request) =>
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(request.Phone, @"^\+[0-9]{8,15}$"))
            {
                return Results.BadRequest(new { message = "Not a phone number" });
            }
            var code = Random.Shared.Next(0, 1_000_000).ToString("D6");
            state.Otps[request.Phone] = code;
            Console.WriteLine($"SMS to {request.Phone}: your verification code is {code}");
            return Results.Ok(new { message = "Code sent" });
        });

        app.MapPost("/auth/verify-otp", (OtpVerify request) =>
        {
            if (!state.Otps.TryGetValue(request.Phone, out var code) || code != request.Otp)
            {
                return Results.BadRequest(new { message = "Invalid code" });
            }
            state.Otps.TryRemove(request.Phone, out _);
            var id = state.Customers.GetOrAdd(request.Phone, _ => state.NextId());
            Console.WriteLine($"Customer {id} ({request.Phone}) signed in");
            return Results.Ok(state.IssueTokens(new Account("customer", id)));
        });

        app.MapPost("/auth/refresh", (RefreshRequest request) =>
        {
            if (request.RefreshToken == null || !state.RefreshTokens.TryRemove(request.RefreshToken, out var account))
            {
                return Results.Unauthorized();
            }
            return Results.Ok(state.IssueTokens(account));
        });

        app.MapPost("/auth/logout", (RefreshRequest request) =>
        {
            if (request.RefreshToken != null && state.RefreshTokens.TryRemove(request.RefreshToken, out var account))
            {
                Console.WriteLine($"Refresh token of {account.Kind} {account.Id} revoked");
            }
            return Results.Ok();
        });

        app.MapPost("/auth/logout-all", (HttpRequest http) =>
        {
            if (state.Authenticate(http) is not { } account) return Results.Unauthorized();
            state.RevokeAll(account);
            Console.WriteLine($"All sessions of {account.Kind} {account.Id} revoked");
            return Results.Ok();
        });

        app.MapPost("/auth/store/login", (StoreLogin request) =>
        {
            var store = state.Seed.Stores.FirstOrDefault(s => s.StoreCode == request.StoreCode);
            if (store == null || state.StaffPasswords[store.StoreCode] != request.Password)
            {
                return Results.Unauthorized();
            }
            var tokens = state.IssueTokens(new Account("staff", store.Id));
            var mustChange = state.TemporaryPasswords.Contains(store.StoreCode);
            Console.WriteLine($"Staff of {store.StoreName} signed in{(mustChange ? " with a temporary password" : "")}");
            return Results.Ok(new { tokens.Token, tokens.RefreshToken, requiresPasswordChange = mustChange, store.StoreName });
        });

        app.MapPost("/auth/store/change-password", (HttpRequest http, PasswordChange request) =>
        {
            if (state.Authenticate(http) is not { Kind: "staff" } account) return Results.Unauthorized();
            var store = state.Seed.Stores.First(s => s.Id == account.Id);
            if (state.StaffPasswords[store.StoreCode] != request.CurrentPassword)
            {
                return Results.BadRequest(new { message = "The current password is not correct" });
            }
            state.StaffPasswords[store.StoreCode] = request.NewPassword;
            state.TemporaryPasswords.Remove(store.StoreCode);
            Console.WriteLine($"Staff of {store.StoreName} changed the password");
            return Results.Ok(new { message = "Password changed" });
        });

        // ── Push notifications ─────────────────────────────────────────────────
        app.MapPost("/notifications/register-token", (HttpRequest http, DeviceToken request) =>
        {
            if (state.Authenticate(http) is not { } account) return Results.Unauthorized();
            state.DeviceTokens[request.Token] = request;
            Console.WriteLine($"Device token {request.Token} registered for {account.Kind} {account.Id} ({request.AppType}, {request.Platform})");
            return Results.Ok();
        });

        app.MapDelete("/notifications/unregister-token", (HttpRequest http, [FromBody] DeviceToken request) =>
        {
            if (state.Authenticate(http) is null) return Results.Unauthorized();
            var removed = state.DeviceTokens.TryRemove(request.Token, out _);
            Console.WriteLine($"Device token {request.Token} {(removed ? "unregistered" : "was not registered")}");
            return Results.Ok();
        });

        // ── Feedback ───────────────────────────────────────────────────────────
        app.MapPost("/feedback", (FeedbackRequest request) =>
        {
            var feedback = new Feedback(state.NextId(), request.AppType, request.Category, request.Message, request.Rating, request.ContactEmail, DateTime.UtcNow);
            state.Feedback.Add(feedback);
            Console.WriteLine($"Feedback {feedback.Id} from the {feedback.AppType} app: [{feedback.Category}] rating {feedback.Rating?.ToString() ?? "-"}, {feedback.ContactEmail ?? "no e-mail"}: {feedback.Message}");
            return Results.Created($"/feedback/{feedback.Id}", feedback);
        });

        // ── Stores ─────────────────────────────────────────────────────────────
        app.MapGet("/stores/{id}", (int id) =>
            state.Seed.Stores.FirstOrDefault(s => s.Id == id) is { } store
                ? Results.Ok(new { store.Id, store.StoreName, store.StoreType, store.DeliverySettingsId, store.AcceptedPaymentMethods })
                : Results.NotFound());

        app.MapGet("/stores/{storeId}/services", (int storeId) =>
            Results.Ok(state.Seed.Services.Where(s => s.StoreId == storeId && s.IsActive).OrderBy(s => s.DisplayOrder)));

        app.MapGet("/delivery-settings/{id}", (int id) =>
            state.Seed.DeliverySettings.FirstOrDefault(s => s.Id == id) is { } setting ? Results.Ok(setting) : Results.NotFound());

        app.MapGet("/quick-orders/{id}", (int id) =>
            state.Seed.QuickOrders.FirstOrDefault(q => q.Id == id) is { } quickOrder ? Results.Ok(quickOrder) : Results.NotFound());

        app.MapPost("/quick-orders/{id}/alarm", (HttpRequest http, int id) =>
        {
            if (state.Authenticate(http) is null) return Results.Unauthorized();
            if (state.Seed.QuickOrders.All(q => q.Id != id)) return Results.NotFound();
            state.CourierAlarms.Add(id);
            Console.WriteLine($"Nearest couriers alerted for quick order {id}");
            return Results.Ok(new { quickOrderId = id, alerted = true });
        });

        // ── Orders ─────────────────────────────────────────────────────────────
        app.MapPost("/orders", async (HttpRequest http, OrderRequest request) =>
        {
            if (state.Seed.Stores.All(s => s.Id != request.StoreId)) return Results.NotFound();
            var customer = state.Authenticate(http) is { Kind: "customer" } account ? account.Id : 0;
            var items = request.Items.Select(i => new OrderItem(state.NextId(), i.ItemName, i.Quantity, i.UnitOfMeasure)).ToList();
            var order = new Order(state.NextId(), request.StoreId, customer, request.AddressId, "new", request.FulfillmentType, items,
                request.Notes, request.IntendedPaymentMethod, DateTime.UtcNow);
            state.Orders[order.Id] = order;
            Console.WriteLine($"Order {order.Id} for store {order.StoreId}: {order.FulfillmentType}, {order.IntendedPaymentMethod}, "
                + string.Join(", ", items.Select(i => $"{i.Quantity} {i.UnitOfMeasure} {i.ItemName}")));
            await hub.Clients.Group($"store-{order.StoreId}").SendAsync("NewOrder", new { orderId = order.Id, timestamp = order.CreatedAt });
            return Results.Ok(order);
        });

        app.MapPut("/orders/{id}/status", async (int id, StatusRequest request) =>
        {
            if (!state.Orders.TryGetValue(id, out var order)) return Results.NotFound();
            order = state.Orders[id] = order with { Status = request.Status };
            var change = new { orderId = id, status = order.Status, invoiceId = (int?)null, timestamp = DateTime.UtcNow };
            await hub.Clients.Groups($"order-{id}", $"customer-{order.CustomerId}").SendAsync("OrderStatusChanged", change);
            await hub.Clients.Group($"store-{order.StoreId}").SendAsync("OrderUpdated", new { orderId = id, status = order.Status, timestamp = change.timestamp });
            return Results.Ok(order);
        });

        app.MapPost("/orders/{id}/ready", async (HttpRequest http, int id, ReadyRequest request) =>
        {
            if (state.Authenticate(http) is null) return Results.Unauthorized();
            if (!state.Orders.TryGetValue(id, out var order)) return Results.NotFound();
            var accepted = order.Items.Where(i => !i.IsRejected).ToList();
            var subTotal = accepted.Sum(i => (i.UnitPrice ?? 0) * (decimal)i.Quantity);
            var vat = Math.Round(subTotal * State.VatRate, 2);
            var fee = request.DeliveryFee ?? 0;
            order = state.Orders[id] = order with { Status = "ready", VatAmount = vat, FinalTotal = subTotal + vat + fee, DeliveryFee = (double)fee };
            var ready = new { orderId = id, status = order.Status, subTotal, vatAmount = vat, deliveryFee = fee, finalTotal = order.FinalTotal, rejectedItemsCount = order.Items.Count - accepted.Count };
            await hub.Clients.Groups($"order-{id}", $"customer-{order.CustomerId}").SendAsync("OrderReady", ready);
            return Results.Ok(ready);
        });
    }
}
