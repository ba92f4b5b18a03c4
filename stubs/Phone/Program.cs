// The phone stand-in: starts the customer app and reads the user's touches as typed commands.
// The backend's address comes from --api URL or the API_URL environment variable, else
// ApiConstants.LocalUrl.
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Constants;
using Mobile_Core.Services;
using Phone;
using Plugin.Firebase.CloudMessaging;

// Reads one command per line from standard input, skipping blanks and lines starting with #, and
// echoes each when input is redirected. Commands that touch the app go through the host or screen,
// which run them on the UI thread and wait for it to settle, then the screen is printed again;
// help, location, unknown commands and the caught errors skip that reprint.
const string Help = """
    Commands:
      show                   print the screen again
      type N TEXT            type TEXT into field N
      tap N                  tap button, check box or tappable element N
      ok | yes | no          answer the open permission prompt or alert (ok and yes take the first button)
      back                   go back; closes a popup with nothing chosen or the app's settings page
      open ROUTE             open a route as an app link would, e.g. open StoreDetailsPage?storeId=1
      photo PATH             give the open camera a picture file (photo with no PATH cancels)
      location LAT LNG       set where the phone is
      push TITLE | BODY      a push message arrives
      push-tap TITLE | BODY  the user taps a push message
      language CODE          switch the app's language (en, ar)
      help, quit
    """;

var apiUrl = args.SkipWhile(a => a != "--api").Skip(1).FirstOrDefault()
    ?? Environment.GetEnvironmentVariable("API_URL") ?? ApiConstants.LocalUrl;
Console.WriteLine($"Phone: starting the customer app against {apiUrl}");
var host = PhoneHost.Start(apiUrl);
var screen = new Screen(host);
var notifications = host.Services.GetRequiredService<INotificationService>();
notifications.NotificationReceived += (_, e) => Console.WriteLine($"(the app's NotificationReceived: {e.Title}: {e.Body}, type {e.Type})");
notifications.NotificationTapped += (_, e) => Console.WriteLine($"(the app's NotificationTapped: type {e.Type})");
Console.Write(screen.Render());
Console.WriteLine("(type help for the commands)");

while (Console.ReadLine() is { } line)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith('#'))
    {
        continue;
    }
    if (Console.IsInputRedirected)
    {
        Console.WriteLine($"> {line}");
    }
    var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    var rest = line.Length > parts[0].Length ? line[(parts[0].Length + 1)..].Trim() : "";
    try
    {
        switch (parts[0])
        {
            case "quit": return;
            case "help": Console.WriteLine(Help); continue;
            case "show": host.Settle(); break;
            case "type": screen.Type(int.Parse(parts[1]), parts.Length > 2 ? parts[2] : ""); break;
            case "tap": screen.Tap(int.Parse(parts[1])); break;
            case "ok" or "yes": host.Answer(true); break;
            case "no": host.Answer(false); break;
            case "back": host.Back(); break;
            case "open": host.Run(() => _ = Shell.Current.GoToAsync(rest)); break;
            case "photo": host.Run(() => PhoneDevice.Camera.Take(rest.Length == 0 ? null : rest)); break;
            case "location":
                PhoneDevice.Location.Current = new Microsoft.Maui.Devices.Sensors.Location(double.Parse(parts[1]), double.Parse(parts[2]));
                Console.WriteLine($"(the phone is at {parts[1]}, {parts[2]})");
                continue;
            case "push" or "push-tap":
                var message = rest.Split('|', 2);
                var notification = new FCMNotification(message[0].Trim(), message.ElementAtOrDefault(1)?.Trim());
                host.Run(() =>
                {
                    if (parts[0] == "push") CrossFirebaseCloudMessaging.Current.Deliver(notification);
                    else CrossFirebaseCloudMessaging.Current.Tap(notification);
                });
                break;
            case "language":
                host.Run(() => _ = host.Services.GetRequiredService<ILocalizationService>().SetCultureAsync(rest));
                break;
            default: Console.WriteLine("Unknown command; type help."); continue;
        }
    }
    catch (Exception e) when (e is InvalidOperationException or FormatException or IndexOutOfRangeException)
    {
        Console.WriteLine($"! {e.Message}");
        continue;
    }
    Console.Write(screen.Render());
}
