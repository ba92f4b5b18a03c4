using System.Text.RegularExpressions;
using Backend;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Mobile_Core.Extensions;
using Mobile_Core.Services;
using Phone;

namespace Mobile.Tests;

/// <summary>
/// The backend stand-in on a free loopback port and the customer app started in the phone
/// stand-in against it, shared by all tests, which run one after another.
/// </summary>
public sealed class AppFixture : IAsyncLifetime
{
    public WebApplication Server { get; private set; } = null!;
    public State State => Server.Services.GetRequiredService<State>();
    public string Url { get; private set; } = null!;
    public PhoneHost Phone { get; private set; } = null!;
    public Screen Screen { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        Server = BackendServer.Create(new[] { "--urls", "http://127.0.0.1:0" });
        await Server.StartAsync();
        Url = Server.Urls.First();
        Phone = PhoneHost.Start(Url);
        // The notification permission prompt the app shows at start.
        Phone.Answer(true);
        Screen = new Screen(Phone);
    }

    public async Task DisposeAsync() => await Server.StopAsync();

    /// <summary>Mobile_Core's services as an app builds them.</summary>
    public IServiceProvider CoreServices() => new ServiceCollection().AddMobileCore().BuildServiceProvider();

    /// <summary>The screen as the user sees it now.</summary>
    public string Show()
    {
        Phone.Settle();
        return Screen.Render();
    }

    /// <summary>Taps the button, or the tappable row, shown with this text (the first after the text given).</summary>
    public void Tap(string text, string? after = null) => Screen.Tap(Number(Regex.Escape($"({text})"), after));

    /// <summary>Ticks or clears the first check box after the text.</summary>
    public void Check(string after) => Screen.Tap(Number(@"\[[ x]\]", after));

    /// <summary>Types into the field that shows this placeholder or text.</summary>
    public void Type(string field, string text, string? after = null)
    {
        var shown = Regex.Escape(field);
        Screen.Type(Number($@"\w+: (""{shown}""|"""" \({shown}\))", after), text);
    }

    public void Open(string route) => Phone.Run(() => _ = Shell.Current.GoToAsync(route));

    public void SignOut() => Phone.Run(() => PhoneDevice.SecureStorage.RemoveAll());

    /// <summary>Signs the app in through its own AuthService with the code the server sent.</summary>
    public void SignIn(string phone = "+966500000001")
    {
        var auth = Phone.Services.GetRequiredService<IAuthService>();
        Assert.True(auth.RequestOtpAsync(phone).GetAwaiter().GetResult());
        Assert.True(auth.VerifyOtpAsync(phone, State.Otps[phone]).GetAwaiter().GetResult().Success);
    }

    private int Number(string pattern, string? after = null)
    {
        var screen = Show();
        var match = Regex.Match(after == null ? screen : screen[(screen.IndexOf(after, StringComparison.Ordinal) + after.Length)..], $@"\[(\d+)\] {pattern}");
        Assert.True(match.Success, $"Not on the screen: {pattern}\n{Screen.Render()}");
        return int.Parse(match.Groups[1].Value);
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture>
{
}
