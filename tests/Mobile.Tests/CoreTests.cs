/*
 * Drives the Mobile_Core services end to end against the shared backend, whose State the tests
 * read and change directly to check what reached the server. Most tests build a fresh provider
 * with app.CoreServices(), while theme and language use the running app's own services so the
 * app's Application changes with them. Secure storage, permissions and location belong to the
 * shared PhoneDevice, so a test that changes them affects later tests unless it puts them back, as
 * several do in finally blocks. ApiConstants.OverrideUrl is static as well; At points it elsewhere
 * only while one service is resolved.
 */
using Backend;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Behaviors;
using Mobile_Core.Constants;
using Mobile_Core.Models;
using Mobile_Core.Services;
using Phone;
using Plugin.Firebase.CloudMessaging;

namespace Mobile.Tests;

/// <summary>The Mobile_Core jobs, through the services AddMobileCore registers.</summary>
[Collection("app")]
public class CoreTests(AppFixture app)
{
    /// <summary>
    /// The connection-failure asserts below rely on nothing answering at this loopback address.
    /// </summary>
    private const string Unreachable = "http://127.0.0.1:9";

    /// <summary>A service whose API client is made while OverrideUrl points elsewhere keeps that address.</summary>
    private T At<T>(string url) where T : notnull
    {
        // The override is read when the service's API client is built, so it is set only around
        // GetRequiredService; the finally restores the shared backend's address even if resolving
        // throws, so other tests and the running app keep using it.
        ApiConstants.OverrideUrl = url;
        try { return app.CoreServices().GetRequiredService<T>(); }
        finally { ApiConstants.OverrideUrl = app.Url; }
    }

    [Fact]
    public async Task ApiCalls_CarryTheStoredTokenAndRetryATransientFailure()
    {
        var seen = new List<string>();
        var server = WebApplication.CreateBuilder().Build();
        server.Urls.Add("http://127.0.0.1:0");
        // The first request gets 503 and every later one 200, so a success with exactly two
        // recorded headers shows the client retried the transient failure once.
        server.MapGet("/ping", (HttpRequest request) =>
        {
            seen.Add(request.Headers.Authorization.ToString());
            return seen.Count == 1 ? Results.StatusCode(503) : Results.Ok();
        });
        await server.StartAsync();
        // The token is written straight to the phone's storage under auth_token; both requests
        // must carry it as a Bearer header.
        await PhoneDevice.SecureStorage.SetAsync("auth_token", "stored-token");

        var response = await At<IJalvovioApiClient>(server.Urls.First()).PingAsync();

        Assert.True(response.IsSuccessStatusCode);
        Assert.Equal(new[] { "Bearer stored-token", "Bearer stored-token" }, seen);
        await server.StopAsync();
    }

    [Fact]
    public async Task StaffSignIn_TemporaryPasswordMustBeChangedFirst()
    {
        var auth = app.CoreServices().GetRequiredService<IAuthService>();
        // GROC01 with a wrong password fails, while BARB02 with its temporary password signs in
        // but is flagged for a password change on both the result and the service.
        Assert.False((await auth.StoreLoginAsync("GROC01", "wrong")).Success);

        var first = await auth.StoreLoginAsync("BARB02", "first-login");
        Assert.True(first.Success && first.RequiresPasswordChange && auth.RequiresPasswordChange);
        Assert.False((await auth.ChangePasswordAsync("not-it", "barber-pass")).Success);
        // GetCurrentPassword gives the password used at sign-in, which serves as the old password;
        // a wrong old password was refused just before, and after the change the flag clears, the
        // kept password is null and the new password signs in with no change required.
        var change = await auth.ChangePasswordAsync(auth.GetCurrentPassword()!, "barber-pass");

        Assert.True(change.Success);
        Assert.False(auth.RequiresPasswordChange);
        Assert.Null(auth.GetCurrentPassword());
        var again = await auth.StoreLoginAsync("BARB02", "barber-pass");
        Assert.True(again.Success && !again.RequiresPasswordChange);
    }

    [Fact]
    public async Task Session_RenewsNearExpiry_KeepsAFreshToken_AndKeepsTheOldOneWhenRefreshIsRefused()
    {
        var auth = app.CoreServices().GetRequiredService<IAuthService>();
        await auth.StoreLoginAsync("GROC01", "grocer-pass");
        var token = await auth.GetTokenAsync();
        // A token far from expiry comes back unchanged, with no refresh.
        Assert.Equal(token, await auth.GetTokenAsync());
        Assert.True(await auth.IsAuthenticatedAsync());

        // Expiry is stored as a round-trip ("O") UTC time one minute ahead, which is near enough
        // to expiry that the next GetTokenAsync renews; the server accepting the new token shows
        // the refresh reached it.
        await PhoneDevice.SecureStorage.SetAsync("token_expiry", DateTime.UtcNow.AddMinutes(1).ToString("O"));
        var renewed = await auth.GetTokenAsync();
        Assert.NotEqual(token, renewed);
        Assert.NotNull(app.State.Authenticate(renewed));

        await PhoneDevice.SecureStorage.SetAsync("token_expiry", DateTime.UtcNow.AddMinutes(1).ToString("O"));
        // With the server's refresh tokens cleared, the refresh is refused, GetTokenAsync keeps
        // handing out the stored token and RefreshTokenAsync reports false.
        app.State.RefreshTokens.Clear();
        Assert.Equal(renewed, await auth.GetTokenAsync());
        Assert.False(await auth.RefreshTokenAsync());
    }

    [Fact]
    public async Task SignOut_RevokesOnTheServer_AllDevicesToo_AndClearsLocallyWhenTheServerIsDown()
    {
        var services = app.CoreServices();
        var auth = services.GetRequiredService<IAuthService>();
        var api = services.GetRequiredService<IJalvovioApiClient>();
        await auth.StoreLoginAsync("GROC01", "grocer-pass");
        // LogoutAsync revokes the refresh token on the server, not only on the phone.
        var refreshToken = await auth.GetRefreshTokenAsync();
        await auth.LogoutAsync();
        Assert.False(await auth.IsAuthenticatedAsync());
        Assert.False(app.State.RefreshTokens.ContainsKey(refreshToken!));

        // A second sign-in through the raw API client stands for another device;
        // LogoutAllDevicesAsync must revoke its refresh token too.
        var otherDevice = (await api.StoreLoginAsync(new StoreLoginDto("GROC01", "grocer-pass"))).Content!.RefreshToken!;
        await auth.StoreLoginAsync("GROC01", "grocer-pass");
        await auth.LogoutAllDevicesAsync();
        Assert.False(app.State.RefreshTokens.ContainsKey(otherDevice));
        Assert.False(await auth.IsAuthenticatedAsync());

        // With the server unreachable, logging out still clears the locally saved tokens.
        var offline = At<IAuthService>(Unreachable);
        await offline.SaveTokensAsync("token", "refresh");
        await offline.LogoutAsync();
        Assert.False(await offline.IsAuthenticatedAsync());
    }

    [Fact]
    public async Task Ping_ReportsSuccess_AnHttpError_AndAnUnreachableServer()
    {
        var (up, message) = await app.CoreServices().GetRequiredService<IAuthService>().TestApiConnectionAsync();
        Assert.True(up);
        // On success the message names the backend address the service was built with.
        Assert.Equal($"Connected to API server at {app.Url}", message);

        // An extra path segment in the base address makes the server answer NotFound, which the
        // service reports by status name rather than throwing; an unreachable server gives a
        // failure whose message starts with the fixed prefix.
        var missing = await At<IAuthService>(app.Url + "/missing").TestApiConnectionAsync();
        Assert.Equal((false, "Server responded with status: NotFound"), missing);

        var down = await At<IAuthService>(Unreachable).TestApiConnectionAsync();
        Assert.False(down.Success);
        Assert.StartsWith("Cannot connect to server: ", down.Message);
    }

    [Fact]
    public async Task OrderHub_RaisesTheEventsOfOrderChanges_AndDropsAPayloadMissingARequiredField()
    {
        var services = app.CoreServices();
        await services.GetRequiredService<IAuthService>().StoreLoginAsync("GROC01", "grocer-pass");
        var api = services.GetRequiredService<IJalvovioApiClient>();
        var hub = services.GetRequiredService<IOrderHubService>();
        var events = new List<string>();
        hub.NewOrderReceived += (_, e) => events.Add($"new {e.OrderId}");
        hub.OrderStatusChanged += (_, e) => events.Add($"status {e.OrderId} {e.Status}");
        hub.OrderUpdated += (_, e) => events.Add($"updated {e.OrderId} {e.Status}");
        hub.OrderReady += (_, e) => events.Add($"ready {e.OrderId} {e.Status} {e.DeliveryFee} {e.FinalTotal}");
        await hub.ConnectAsync();
        Assert.True(hub.IsConnected);
        // Joining store 1's group is what delivers the new-order event for an order created at
        // store 1.
        await hub.JoinStoreOrdersAsync(1);

        var order = (await api.CreateOrderAsync(new OrderCreateDto(1, null, "delivery", new() { new("Milk", 1) }))).Content!;
        await hub.JoinOrderAsync(order.Id);
        await api.UpdateOrderStatusAsync(order.Id, new UpdateOrderStatusDto("preparing"));
        await api.MarkOrderReadyAsync(order.Id, new MarkReadyDto(12.5m));
        var hubContext = app.Server.Services.GetRequiredService<IHubContext<OrderHub>>();
        // The server sends an OrderStatusChanged payload that has only orderId and no status; the
        // expected list holds no event for it, so the hub drops it.
        await hubContext.Clients.Group($"order-{order.Id}").SendAsync("OrderStatusChanged", new { orderId = order.Id });
        // The wait and Settle let SignalR callbacks, and any work they post to the UI thread,
        // finish before the events are compared.
        await Task.Delay(500);
        app.Phone.Settle();

        // Order matters: creation, then the status change raising both status and updated events,
        // then ready with the fee as sent (12.5) and the final total as 12.50.
        Assert.Equal(new[] { $"new {order.Id}", $"status {order.Id} preparing", $"updated {order.Id} preparing", $"ready {order.Id} ready 12.5 12.50" }, events);
        await hub.DisconnectAsync();
    }

    /// <summary>Notes the token each connection brings, and drops the connection when an order is joined.</summary>
    public class DroppingHub : Hub
    {
        /// <summary>
        /// Static because SignalR makes a new hub object for each call; the list is never cleared,
        /// so it holds only the connections of this test's run.
        /// </summary>
        public static readonly List<string> Tokens = new();

        public override Task OnConnectedAsync()
        {
            Tokens.Add(Context.GetHttpContext()!.Request.Headers.Authorization.ToString());
            return base.OnConnectedAsync();
        }

        /// <summary>
        /// Aborting the HTTP connection makes the client's JoinOrder call fail and the connection
        /// drop, which starts the client's reconnect.
        /// </summary>
        public void JoinOrder(int orderId) => Context.GetHttpContext()!.Abort();
    }

    [Fact]
    public async Task OrderHub_ReconnectsAfterADropWithTheTokenStoredNow()
    {
        var builder = WebApplication.CreateBuilder();
        builder.Services.AddSignalR();
        var server = builder.Build();
        server.Urls.Add("http://127.0.0.1:0");
        server.MapHub<DroppingHub>("/hubs/order");
        await server.StartAsync();
        // Clearing storage first means the only token present is the one set next.
        app.SignOut();
        await PhoneDevice.SecureStorage.SetAsync("auth_token", "first-token");
        var hub = app.CoreServices().GetRequiredService<IOrderHubService>();
        // The override lasts only through ConnectAsync, yet the reconnect below still reaches this
        // server, so the hub keeps the address it connected with.
        ApiConstants.OverrideUrl = server.Urls.First();
        try { await hub.ConnectAsync(); }
        finally { ApiConstants.OverrideUrl = app.Url; }

        // The token changes after the first connection and before the drop.
        await PhoneDevice.SecureStorage.SetAsync("auth_token", "renewed-token");
        await Assert.ThrowsAnyAsync<Exception>(() => hub.JoinOrderAsync(1));
        // Polls for up to ten seconds (100 waits of 100 ms) until the reconnect has been recorded.
        for (var i = 0; i < 100 && DroppingHub.Tokens.Count < 2; i++) await Task.Delay(100);

        // The reconnect brings the token stored at that moment, not the one from the first
        // connection.
        Assert.Equal(new[] { "Bearer first-token", "Bearer renewed-token" }, DroppingHub.Tokens);
        await hub.DisconnectAsync();
        await server.StopAsync();
    }

    [Fact]
    public async Task Push_OncePermittedRaisesMessagesAsAppEvents_KeepsTokenAndTopics_AndAttachesNothingWhenRefused()
    {
        var services = app.CoreServices();
        await services.GetRequiredService<IAuthService>().StoreLoginAsync("GROC01", "grocer-pass");
        var push = services.GetRequiredService<INotificationService>();
        var events = new List<string>();
        push.NotificationReceived += (_, e) => events.Add($"received {e.Title}|{e.Body}|{e.Type}|{string.Join(",", e.Data)}");
        push.NotificationTapped += (_, e) => events.Add($"tapped {e.Type}|{string.Join(",", e.Data)}");
        push.TokenChanged += (_, token) => events.Add($"token {token}");
        // Permission is already granted because the fixture accepted the notification prompt at
        // start, so no prompt appears here.
        await push.InitializeAsync();
        Assert.True(await push.HasPermissionAsync());

        var token = await push.GetTokenAsync();
        // Registration records the device token on the server with the given app type;
        // unregistering removes the entry.
        await push.RegisterTokenWithServerAsync("staff");
        Assert.Equal("staff", app.State.DeviceTokens[token!].AppType);
        await push.UnregisterTokenFromServerAsync();
        Assert.False(app.State.DeviceTokens.ContainsKey(token!));
        await push.SubscribeToTopicAsync("offers");
        Assert.Contains("offers", CrossFirebaseCloudMessaging.Current.Topics);
        await push.UnsubscribeFromTopicAsync("offers");
        Assert.DoesNotContain("offers", CrossFirebaseCloudMessaging.Current.Topics);

        // The first message has data with type order; the second has no title and no data, which
        // the service reports as type system with an empty title.
        var order = new FCMNotification("Ready", "Come in", new Dictionary<string, string> { ["type"] = "order", ["orderId"] = "7" });
        var plain = new FCMNotification(null, "Hi");
        // Each message is delivered and then tapped, so received and tapped events alternate in
        // the expected list, followed by the token change RenewToken raises.
        foreach (var message in new[] { order, plain })
        {
            CrossFirebaseCloudMessaging.Current.Deliver(message);
            CrossFirebaseCloudMessaging.Current.Tap(message);
        }
        CrossFirebaseCloudMessaging.Current.RenewToken();
        var renewed = await CrossFirebaseCloudMessaging.Current.GetTokenAsync();
        Assert.Equal(new[]
        {
            "received Ready|Come in|order|[type, order],[orderId, 7]", "tapped order|[type, order],[orderId, 7]",
            "received |Hi|system|", "tapped system|", $"token {renewed}",
        }, events);

        // Revoking makes the next service ask again; Settle lets the prompt come up before it is
        // refused.
        PhoneDevice.Permissions.Revoke<NotificationPermission>();
        var refused = app.CoreServices().GetRequiredService<INotificationService>();
        var raised = 0;
        refused.NotificationReceived += (_, _) => raised++;
        refused.NotificationTapped += (_, _) => raised++;
        var initialized = refused.InitializeAsync();
        app.Phone.Settle();
        app.Phone.Answer(false);
        await initialized;
        Assert.False(await refused.HasPermissionAsync());
        // After the refusal the service raises nothing for either a delivered or a tapped message.
        CrossFirebaseCloudMessaging.Current.Deliver(plain);
        CrossFirebaseCloudMessaging.Current.Tap(plain);
        Assert.Equal(0, raised);
    }

    [Fact]
    public async Task Location_NeedsTheWhenInUsePermission_RefusedIsDeniedPermanently_AllowedGivesThePosition()
    {
        var location = app.CoreServices().GetRequiredService<ILocationService>();
        PhoneDevice.Location.Current = new Microsoft.Maui.Devices.Sensors.Location(24.7136, 46.6753);
        // Until the permission is granted, a set phone position still gives no location.
        Assert.False(await location.CheckPermissionAsync());
        Assert.Null(await location.GetCurrentLocationAsync());

        var refused = location.RequestPermissionAsync();
        // Refusing the prompt leaves the permission denied permanently, and the location stays
        // null.
        app.Phone.Answer(false);
        Assert.False(await refused);
        Assert.True(await location.IsPermissionDeniedPermanentlyAsync());
        Assert.Null(await location.GetCurrentLocationAsync());
        // The settings page shows on the rendered screen, and Back closes it.
        location.OpenAppSettings();
        Assert.Contains("the app's settings page is open", app.Show());
        app.Phone.Back();

        // Accepting this second prompt grants the permission, clears the permanent denial and
        // gives the phone's position as a latitude, longitude pair.
        var allowed = location.RequestPermissionAsync();
        app.Phone.Answer(true);
        Assert.True(await allowed);
        Assert.True(await location.CheckPermissionAsync());
        Assert.False(await location.IsPermissionDeniedPermanentlyAsync());
        Assert.Equal((24.7136, 46.6753), await location.GetCurrentLocationAsync());
        // With no position on the phone, the service returns null.
        PhoneDevice.Location.Current = null;
        Assert.Null(await location.GetCurrentLocationAsync());
    }

    [Fact]
    public async Task Theme_IsAppliedSavedAndRestored()
    {
        // The running app's service is used so that Application.UserAppTheme changes with it.
        var theme = app.Phone.Services.GetRequiredService<IThemeService>();
        var changes = new List<AppTheme>();
        theme.ThemeChanged += (_, t) => changes.Add(t);

        await theme.SetThemeAsync(AppTheme.Dark);
        Assert.True(theme.IsDarkMode);
        Assert.Equal(AppTheme.Dark, app.Phone.App.UserAppTheme);
        // A new service reads the saved choice in InitializeAsync, so Dark is restored as after a
        // restart.
        var restarted = new ThemeService();
        await restarted.InitializeAsync();
        Assert.Equal(AppTheme.Dark, restarted.CurrentTheme);

        // Going back to Unspecified leaves the app as before; ThemeChanged fired once for each of
        // the two calls.
        await theme.SetThemeAsync(AppTheme.Unspecified);
        Assert.False(theme.IsDarkMode);
        Assert.Equal(new[] { AppTheme.Dark, AppTheme.Unspecified }, changes);
    }

    [Fact]
    public async Task Language_SwitchesToArabicRightToLeft_AndIsRestored()
    {
        var localization = app.Phone.Services.GetRequiredService<ILocalizationService>();
        var source = new Mobile_Core.Extensions.TranslationSource(localization);
        var refreshed = 0;
        // Only PropertyChanged with a null name is counted, a refresh of every binding; one
        // culture switch must give exactly one.
        source.PropertyChanged += (_, e) => refreshed += e.PropertyName == null ? 1 : 0;
        var changed = new List<string>();
        localization.CultureChanged += (_, c) => changed.Add(c.Name);
        Assert.Equal("Please enter your phone number.", Mobile_Core.Extensions.L.Get("PleaseEnterPhoneNumber"));

        await localization.SetCultureAsync("ar");
        try
        {
            Assert.Equal("يرجى إدخال رقم الجوال.", Mobile_Core.Extensions.L.Get("PleaseEnterPhoneNumber"));
            Assert.Equal("حسناً", source["OK"]);
            // Format arguments are filled into the translated text, and a missing key gives back
            // the key itself.
            Assert.Equal("حدث خطأ: x", localization.GetString("ErrorOccurred", "x"));
            Assert.Equal("NoSuchKey", localization.GetString("NoSuchKey"));
            Assert.Equal(FlowDirection.RightToLeft, localization.FlowDirection);
            Assert.Equal(new[] { "ar" }, changed);
            Assert.Equal(1, refreshed);

            // On the login page, emptying field 1 and tapping Send OTP must show the validation
            // message in Arabic; this relies on the phone field being the first numbered element.
            app.Open("//LoginPage");
            app.Show();
            app.Screen.Type(1, "");
            app.Tap("Send OTP");
            Assert.Contains("يرجى إدخال رقم الجوال.", app.Show());

            // A new service restores ar from the saved setting.
            var restarted = new LocalizationService();
            await restarted.InitializeAsync();
            Assert.Equal("ar", restarted.CurrentCulture.Name);
        }
        finally
        {
            // Switching back to en keeps later tests on the English texts they assert.
            await localization.SetCultureAsync("en");
        }
    }

    [Fact]
    public async Task SecureStorage_ReadsAndRemovalsFailQuietly_WritesAndClearingThrow()
    {
        var storage = app.CoreServices().GetRequiredService<ISecureStorageService>();
        await storage.SetAsync("pin", "1234");
        Assert.Equal("1234", await storage.GetAsync("pin"));
        Assert.True(await storage.RemoveAsync("pin"));
        // Removing a key that is already gone gives false, not an error.
        Assert.False(await storage.RemoveAsync("pin"));

        // While storage is unavailable, reads give null and removals false, but SetAsync and
        // RemoveAllAsync throw InvalidOperationException; the finally makes storage usable again
        // for later tests.
        PhoneDevice.SecureStorage.Unavailable = true;
        try
        {
            Assert.Null(await storage.GetAsync("auth_token"));
            Assert.False(await storage.RemoveAsync("auth_token"));
            await Assert.ThrowsAsync<InvalidOperationException>(() => storage.SetAsync("pin", "1"));
            await Assert.ThrowsAsync<InvalidOperationException>(() => storage.RemoveAllAsync());
        }
        finally
        {
            PhoneDevice.SecureStorage.Unavailable = false;
        }
    }

    [Fact]
    public void Behaviors_StripOtherScripts_AndMoveTheEntryCursorBackByTheRemovedCount()
    {
        // Nine characters with the cursor at 8: the behavior removes the three Latin letters,
        // leaving "مرحبا " and moving the cursor back by 3 to 5.
        var arabic = new Entry { Behaviors = { new ArabicOnlyBehavior() }, CursorPosition = 8 };
        arabic.Text = "مرحبا abc";
        Assert.Equal(("مرحبا ", 5), (arabic.Text, arabic.CursorPosition));

        // Removing the five Arabic letters would move the cursor from 2 to -3; it ends at 0.
        var english = new Entry { Behaviors = { new EnglishOnlyBehavior() }, CursorPosition = 2 };
        english.Text = "Hi مرحبا";
        Assert.Equal(("Hi ", 0), (english.Text, english.CursorPosition));

        // The editor behaviors remove only the other script's letters and keep digits and spaces,
        // hence the double space in each result.
        var arabicNotes = new Editor { Behaviors = { new ArabicOnlyEditorBehavior() } };
        arabicNotes.Text = "شكرا Thanks 12";
        var englishNotes = new Editor { Behaviors = { new EnglishOnlyEditorBehavior() } };
        englishNotes.Text = "Thanks شكرا 12";
        Assert.Equal(("شكرا  12", "Thanks  12"), (arabicNotes.Text, englishNotes.Text));
    }
}
