// Runs the Mobile_Core jobs that no customer screen reaches, the way an app calls the library:
// services from AddMobileCore() on the phone stand-in's device services, against the backend
// stand-in. Usage: dotnet run --project examples/CoreExample -- JOB [--api URL]
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Api;
using Mobile_Core.Behaviors;
using Mobile_Core.Constants;
using Mobile_Core.Extensions;
using Mobile_Core.Models;
using Mobile_Core.Services;
using Phone;
using Plugin.Firebase.CloudMessaging;

// Maps each command-line job name to the routine it runs; the chosen routine gets the provider
// built below.
var jobs = new Dictionary<string, Func<IServiceProvider, Task>>
{
    ["staff-sign-in"] = StaffSignIn,
    ["session"] = Session,
    ["sign-out"] = SignOut,
    ["ping"] = Ping,
    ["orders"] = Orders,
    ["push"] = Push,
    ["location"] = Location,
    ["theme"] = Theme,
    ["language"] = Language,
    ["secure-storage"] = SecureStorage,
    ["behaviors"] = Behaviors,
};
// A missing or unknown job name prints the list of jobs and exits with 1.
if (args.Length == 0 || !jobs.TryGetValue(args[0], out var job))
{
    Console.WriteLine($"Usage: CoreExample JOB [--api URL]; jobs: {string.Join(", ", jobs.Keys)}");
    return 1;
}
// Takes the argument after --api as the server address. For the arguments ping --api X, SkipWhile
// drops ping, Skip(1) drops --api, and X is taken. With no --api, or nothing after it, the local
// address is used.
ApiConstants.OverrideUrl = args.SkipWhile(a => a != "--api").Skip(1).FirstOrDefault() ?? ApiConstants.LocalUrl;
var ui = new UiThread();
// Done before any job runs; the jobs read and drive PhoneDevice directly.
PhoneDevice.Install(ui);
await job(new ServiceCollection().AddMobileCore().BuildServiceProvider());
return 0;

// Signs in two store accounts. The second must change its password, which the job does using the
// current password, then signs in again with the new one. Finally, a wrong password shows a failed
// sign-in.
static async Task StaffSignIn(IServiceProvider services)
{
    var auth = services.GetRequiredService<IAuthService>();
    var login = await auth.StoreLoginAsync("GROC01", "grocer-pass");
    Console.WriteLine($"GROC01 signed in: {login.Success}, password change required: {login.RequiresPasswordChange}");

    login = await auth.StoreLoginAsync("BARB02", "first-login");
    // Reads the flag from the auth service rather than from the login result.
    Console.WriteLine($"BARB02 signed in: {login.Success}, password change required: {auth.RequiresPasswordChange}");
    if (auth.RequiresPasswordChange)
    {
        var change = await auth.ChangePasswordAsync(auth.GetCurrentPassword()!, "barber-pass");
        Console.WriteLine($"Password change: {change.Success}, {change.Message}; still required: {auth.RequiresPasswordChange}");
        login = await auth.StoreLoginAsync("BARB02", "barber-pass");
        Console.WriteLine($"BARB02 with the new password: {login.Success}, password change required: {login.RequiresPasswordChange}");
    }
    Console.WriteLine($"GROC01 with a wrong password signed in: {(await auth.StoreLoginAsync("GROC01", "wrong")).Success}");
}

// Signs in and checks that two reads of the token match. It then moves the stored expiry to one
// minute ahead and checks that the next read returns a different token.
static async Task Session(IServiceProvider services)
{
    var auth = services.GetRequiredService<IAuthService>();
    await auth.StoreLoginAsync("GROC01", "grocer-pass");
    var token = await auth.GetTokenAsync();
    Console.WriteLine($"Signed in: {await auth.IsAuthenticatedAsync()}; fresh token kept: {token == await auth.GetTokenAsync()}");

    // One minute left, as after thirteen minutes of use: the next read renews the session.
    await PhoneDevice.SecureStorage.SetAsync("token_expiry", DateTime.UtcNow.AddMinutes(1).ToString("O"));
    Console.WriteLine($"Near expiry, renewed through the refresh token: {token != await auth.GetTokenAsync()}");
}

// Tests two sign-outs from the server's side. After LogoutAsync, the kept refresh token is offered
// again and its status printed. Then a second session, opened directly through the API, is tested
// after LogoutAllDevicesAsync.
static async Task SignOut(IServiceProvider services)
{
    var auth = services.GetRequiredService<IAuthService>();
    var api = services.GetRequiredService<IJalvovioApiClient>();
    await auth.StoreLoginAsync("GROC01", "grocer-pass");
    // Read before signing out so it can be offered to the server afterwards.
    var refreshToken = await auth.GetRefreshTokenAsync();
    await auth.LogoutAsync();
    var refused = await api.RefreshTokenAsync(new RefreshTokenDto(refreshToken!));
    Console.WriteLine($"Signed out: signed in = {await auth.IsAuthenticatedAsync()}, server takes the old refresh token: {refused.StatusCode}");

    // Signs in through the API client without the auth service, so this refresh token belongs to a
    // session the auth service does not hold.
    var otherDevice = await LoginElsewhere(api);
    await auth.StoreLoginAsync("GROC01", "grocer-pass");
    await auth.LogoutAllDevicesAsync();
    var elsewhere = await api.RefreshTokenAsync(new RefreshTokenDto(otherDevice));
    Console.WriteLine($"Signed out everywhere: signed in = {await auth.IsAuthenticatedAsync()}, other device's refresh token: {elsewhere.StatusCode}");

    static async Task<string> LoginElsewhere(IJalvovioApiClient api) =>
        (await api.StoreLoginAsync(new StoreLoginDto("GROC01", "grocer-pass"))).Content!.RefreshToken!;
}

// Tests the connection three times: against the configured server, against a path under it, and
// against a local address on port 9. The original address is restored at the end.
static async Task Ping(IServiceProvider services)
{
    Console.WriteLine((await services.GetRequiredService<IAuthService>().TestApiConnectionAsync()).Message);

    var server = ApiConstants.OverrideUrl;
    ApiConstants.OverrideUrl = server + "/missing";
    Console.WriteLine((await Fresh().TestApiConnectionAsync()).Message);

    ApiConstants.OverrideUrl = "http://127.0.0.1:9";
    Console.WriteLine("With the server down (the call is retried after 2, 4 and 8 seconds):");
    Console.WriteLine((await Fresh().TestApiConnectionAsync()).Message);
    // Restored so the rest of the process sees the original server again.
    ApiConstants.OverrideUrl = server;

    // Builds a whole new provider on each call, so each client is created after OverrideUrl has
    // been changed.
    static IAuthService Fresh() => new ServiceCollection().AddMobileCore().BuildServiceProvider().GetRequiredService<IAuthService>();
}

// Subscribes to four hub events, signs in, connects and joins store 1. It then creates an order
// for store 1, joins that order, moves it to Preparing and marks it ready passing 12.5, printing
// each event the hub raises.
static async Task Orders(IServiceProvider services)
{
    var auth = services.GetRequiredService<IAuthService>();
    var api = services.GetRequiredService<IJalvovioApiClient>();
    var hub = services.GetRequiredService<IOrderHubService>();
    hub.NewOrderReceived += (_, e) => Console.WriteLine($"NewOrder: order {e.OrderId}");
    hub.OrderStatusChanged += (_, e) => Console.WriteLine($"OrderStatusChanged: order {e.OrderId} is {e.Status}");
    hub.OrderUpdated += (_, e) => Console.WriteLine($"OrderUpdated: order {e.OrderId} is {e.Status}");
    hub.OrderReady += (_, e) => Console.WriteLine($"OrderReady: order {e.OrderId} is {e.Status}, subtotal {e.SubTotal}, VAT {e.VatAmount}, delivery {e.DeliveryFee}, total {e.FinalTotal}, rejected {e.RejectedItemsCount}");

    await auth.StoreLoginAsync("GROC01", "grocer-pass");
    await hub.ConnectAsync();
    Console.WriteLine($"Connected: {hub.IsConnected}");
    await hub.JoinStoreOrdersAsync(1);

    var order = (await api.CreateOrderAsync(new OrderCreateDto(1, null, AppConstants.FulfillmentTypes.Delivery,
        new List<OrderItemCreateDto> { new("Milk", 2) }))).Content!;
    await hub.JoinOrderAsync(order.Id);
    await api.UpdateOrderStatusAsync(order.Id, new UpdateOrderStatusDto(AppConstants.OrderStatus.Preparing));
    await api.MarkOrderReadyAsync(order.Id, new MarkReadyDto(12.5m));
    // Gives the hub a second to deliver the events caused by the last calls before disconnecting.
    await Task.Delay(1000);
    await hub.DisconnectAsync();
}

// Runs notifications from end to end. Permission is allowed at the prompt and the token is
// registered after sign-in. Topics are subscribed and one removed, messages are delivered and
// tapped, and the token is unregistered and renewed. A second service is then started with
// permission revoked and refused.
static async Task Push(IServiceProvider services)
{
    var notifications = services.GetRequiredService<INotificationService>();
    notifications.NotificationReceived += (_, e) => Console.WriteLine($"NotificationReceived: {e.Title}: {e.Body} ({e.Type}) {Show(e.Data)}");
    notifications.NotificationTapped += (_, e) => Console.WriteLine($"NotificationTapped: {e.Type} {Show(e.Data)}");
    notifications.TokenChanged += (_, token) => Console.WriteLine($"TokenChanged: {token}");
    // InitializeAsync raises a permission prompt; UserAnswers answers it and then waits for
    // initialization to finish.
    await UserAnswers(notifications.InitializeAsync(), allow: true);
    Console.WriteLine($"Permission granted: {await notifications.HasPermissionAsync()}");

    Console.WriteLine($"Device token: {await notifications.GetTokenAsync()}");
    await services.GetRequiredService<IAuthService>().StoreLoginAsync("GROC01", "grocer-pass");
    await notifications.RegisterTokenWithServerAsync("staff");
    await notifications.SubscribeToTopicAsync("store-1");
    await notifications.SubscribeToTopicAsync("offers");
    // Offers is added and then removed, so the printed topics show the effect of both calls.
    await notifications.UnsubscribeFromTopicAsync("offers");
    Console.WriteLine($"Topics: {string.Join(", ", CrossFirebaseCloudMessaging.Current.Topics)}");

    var data = new Dictionary<string, string> { ["type"] = "order", ["orderId"] = "1" };
    CrossFirebaseCloudMessaging.Current.Deliver(new FCMNotification("Order ready", "Your order is ready", data));
    CrossFirebaseCloudMessaging.Current.Tap(new FCMNotification("Order ready", "Your order is ready", data));
    CrossFirebaseCloudMessaging.Current.Deliver(new FCMNotification("Welcome", "No type given"));
    await notifications.UnregisterTokenFromServerAsync();
    CrossFirebaseCloudMessaging.Current.RenewToken();

    PhoneDevice.Permissions.Revoke<NotificationPermission>();
    var refused = new NotificationService(services.GetRequiredService<IJalvovioApiClient>());
    refused.NotificationReceived += (_, e) => Console.WriteLine($"Not expected: {e.Title}");
    await UserAnswers(refused.InitializeAsync(), allow: false);
    CrossFirebaseCloudMessaging.Current.Deliver(new FCMNotification("Offer", "Only the first service hears this"));
    Console.WriteLine($"After Don't allow: granted = {await refused.HasPermissionAsync()}; a delivered message reached only the first service");

    // Formats a dictionary as braces around key=value pairs; the data above prints as {type=order,
    // orderId=1}.
    static string Show(Dictionary<string, string> data) => $"{{{string.Join(", ", data.Select(d => $"{d.Key}={d.Value}"))}}}";
}

// Sets the device position, then reads it in four states: without permission, after a refused
// request that also opens the app settings, after an allowed request, and with no position set.
static async Task Location(IServiceProvider services)
{
    var location = services.GetRequiredService<ILocationService>();
    PhoneDevice.Location.Current = new Microsoft.Maui.Devices.Sensors.Location(24.7136, 46.6753);
    Console.WriteLine($"Permission granted: {await location.CheckPermissionAsync()}");
    Console.WriteLine($"Without the permission: {(await location.GetCurrentLocationAsync())?.ToString() ?? "no location"}");

    // The request is started but not awaited, so UserAnswers can answer the prompt it raises;
    // awaiting it first would wait on a prompt no one answers.
    var request = location.RequestPermissionAsync();
    await UserAnswers(request, allow: false);
    Console.WriteLine($"Request refused: granted = {await request}, denied permanently = {await location.IsPermissionDeniedPermanentlyAsync()}");
    location.OpenAppSettings();
    Console.WriteLine($"Settings page open: {PhoneDevice.AppInfo.SettingsOpen}");

    request = location.RequestPermissionAsync();
    await UserAnswers(request, allow: true);
    var position = await location.GetCurrentLocationAsync();
    Console.WriteLine($"Request allowed: granted = {await request}; current position: {position?.Latitude}, {position?.Longitude}");
    PhoneDevice.Location.Current = null;
    Console.WriteLine($"Before the device has a fix: {(await location.GetCurrentLocationAsync())?.ToString() ?? "no location"}");
}

/// <summary>Waits for the phone's permission prompt that the request shows, answers it as the user would, and waits for the request.</summary>
static async Task UserAnswers(Task request, bool allow)
{
    // Polls every 20 ms until the request's prompt appears.
    while (PhoneDevice.Permissions.Prompt == null)
    {
        await Task.Delay(20);
    }
    Console.WriteLine($"The phone asks: {PhoneDevice.Permissions.Prompt} The user answers: {(allow ? "Allow" : "Don't allow")}");
    // Answering lets the pending request finish, which the await below waits for.
    PhoneDevice.Permissions.Answer(allow);
    await request;
}

// Creates an Application so the theme service has a current application to apply to, and sets
// dark. A new ThemeService then shows the saved theme being read back.
static async Task Theme(IServiceProvider services)
{
    var app = new Application();
    var theme = services.GetRequiredService<IThemeService>();
    theme.ThemeChanged += (_, t) => Console.WriteLine($"ThemeChanged: {t}");
    await theme.InitializeAsync();
    Console.WriteLine($"Start: {theme.CurrentTheme}, dark: {theme.IsDarkMode}");
    await theme.SetThemeAsync(AppTheme.Dark);
    Console.WriteLine($"Now: {theme.CurrentTheme}, dark: {theme.IsDarkMode}, the app's theme: {app.UserAppTheme}");

    // Built directly rather than resolved, so it starts only from what Preferences holds, as after
    // a restart.
    var restarted = new ThemeService();
    await restarted.InitializeAsync();
    Console.WriteLine($"After a restart: {restarted.CurrentTheme}");
}

// Prints texts in English, then switches to Arabic and prints them again with the flow direction.
// It formats a text with an argument and looks up an unknown key, then reads the culture back in a
// new service.
static async Task Language(IServiceProvider services)
{
    var localization = services.GetRequiredService<ILocalizationService>();
    L.Initialize(localization);
    await localization.InitializeAsync();
    var source = new TranslationSource(localization);
    source.PropertyChanged += (_, _) => Console.WriteLine("TranslationSource: every text changed");
    localization.CultureChanged += (_, culture) => Console.WriteLine($"CultureChanged: {culture.Name}");
    Console.WriteLine($"{localization.CurrentCulture.Name}: {L.Get("InvalidOTPTryAgain")} | {source["OK"]} | {localization.FlowDirection}");

    await localization.SetCultureAsync("ar");
    Console.WriteLine($"{localization.CurrentCulture.Name}: {L.Get("InvalidOTPTryAgain")} | {source["OK"]} | {localization.FlowDirection}");
    Console.WriteLine($"With an argument: {L.Get("ErrorOccurred", "timeout")}; unknown key: {L.Get("NoSuchKey")}");

    var restarted = new LocalizationService();
    await restarted.InitializeAsync();
    Console.WriteLine($"After a restart: {restarted.CurrentCulture.Name}; supported: {string.Join(", ", restarted.SupportedCultures)}");
    // Switching back leaves English stored for later runs.
    await localization.SetCultureAsync("en");
}

// Stores, reads and removes a value, then removes it again to show the second removal's result,
// and clears everything. It then marks the key store unavailable to show which calls return a
// value and which throw, and makes it available again.
static async Task SecureStorage(IServiceProvider services)
{
    var storage = services.GetRequiredService<ISecureStorageService>();
    await storage.SetAsync("pin", "1234");
    Console.WriteLine($"Stored: {await storage.GetAsync("pin")}; removed: {await storage.RemoveAsync("pin")}; removed again: {await storage.RemoveAsync("pin")}");
    await storage.SetAsync("a", "1");
    await storage.RemoveAllAsync();
    Console.WriteLine($"After remove all: {await storage.GetAsync("a") ?? "nothing"}");

    PhoneDevice.SecureStorage.Unavailable = true;
    Console.WriteLine($"Key store unavailable: get gives {await storage.GetAsync("a") ?? "null"}, remove gives {await storage.RemoveAsync("a")}");
    // Set and remove-all are tried separately, so one throwing does not stop the other from being
    // shown.
    foreach (var (name, call) in new (string, Func<Task>)[] { ("set", () => storage.SetAsync("a", "1")), ("remove all", storage.RemoveAllAsync) })
    {
        try { await call(); }
        catch (Exception e) { Console.WriteLine($"  {name} throws: {e.Message}"); }
    }
    // Restored so anything later in the run sees a working key store.
    PhoneDevice.SecureStorage.Unavailable = false;
}

// Attaches the four text filters to entries and editors, then prints what each keeps from mixed
// Arabic and English text, and where the cursor ends in the entries.
static Task Behaviors(IServiceProvider services)
{
    var arabic = new Entry { Behaviors = { new ArabicOnlyBehavior() } };
    var english = new Entry { Behaviors = { new EnglishOnlyBehavior() } };
    var arabicNotes = new Editor { Behaviors = { new ArabicOnlyEditorBehavior() } };
    var englishNotes = new Editor { Behaviors = { new EnglishOnlyEditorBehavior() } };

    // The cursor is set before the text, so the printed position shows how the filter moves it
    // when characters are removed.
    arabic.CursorPosition = 8;
    arabic.Text = "مرحبا abc";
    Console.WriteLine($"Arabic entry: \"{arabic.Text}\", cursor {arabic.CursorPosition}");
    english.CursorPosition = 9;
    english.Text = "Hello مرحبا";
    Console.WriteLine($"English entry: \"{english.Text}\", cursor {english.CursorPosition}");
    arabicNotes.Text = "شكرا Thanks 123";
    englishNotes.Text = "Thanks شكرا 123";
    Console.WriteLine($"Arabic editor: \"{arabicNotes.Text}\"; English editor: \"{englishNotes.Text}\"");
    return Task.CompletedTask;
}
