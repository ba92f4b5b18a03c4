// Part of the phone stand-in: starts the customer app as the platform would
// (MauiProgram.CreateMauiApp, the application, its window) and stands in for the platform's
// handlers, so pages are live and their alerts reach the phone's screen.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Mobile_Core.Constants;
using Mobile_Customer;

namespace Phone;

public sealed class PhoneHost
{
    private const string AlertKey = "Microsoft.Maui.Controls.DisplayAlert";

    private PhoneHost(UiThread ui) => Ui = ui;

    public UiThread Ui { get; }
    public IServiceProvider Services { get; private set; } = null!;
    public Application App { get; private set; } = null!;
    public Window Window { get; private set; } = null!;

    /// <summary>The alert waiting for the user's answer, if any.</summary>
    public AlertArguments? Alert { get; private set; }

    /// <summary>Every alert shown so far, as "title: message".</summary>
    public List<string> Alerts { get; } = new();

    /// <summary>Starts the app against the given backend.</summary>
    public static PhoneHost Start(string apiUrl)
    {
        ApiConstants.OverrideUrl = apiUrl;
        var host = new PhoneHost(new UiThread());
        PhoneDevice.Install(host.Ui);
        host.Ui.Invoke(() =>
        {
            var mauiApp = MauiProgram.CreateMauiApp();
            host.Services = mauiApp.Services;
            var context = new MauiContext(new PhoneServices(mauiApp.Services, host));
            host.App = (Application)mauiApp.Services.GetRequiredService<IApplication>();
            host.App.Handler = new PhoneHandler(context);
            host.Window = (Window)((IApplication)host.App).CreateWindow(null);
            host.Window.Handler = new PhoneHandler(context);
            ((IWindow)host.Window).Created();
            ((IWindow)host.Window).Activated();
            host.AttachPages();
        });
        host.Settle();
        return host;
    }

    /// <summary>The page on top: a modal page or popup if one is open, else the shell's page.</summary>
    public Page CurrentPage => Ui.Invoke(() =>
        Window.Navigation.ModalStack.LastOrDefault() ?? Shell.Current?.CurrentPage ?? Window.Page!);

    /// <summary>Lets the app finish what it is doing, then gives new pages their handlers.</summary>
    public void Settle()
    {
        do
        {
            Ui.WaitIdle();
        }
        while (Ui.Invoke(AttachPages));
    }

    public void Run(Action action)
    {
        Ui.Invoke(action);
        Settle();
    }

    /// <summary>Answers the open permission prompt, else the open alert, once one has come up.</summary>
    public void Answer(bool accept)
    {
        for (var waited = 0; PhoneDevice.Permissions.Prompt == null && Alert == null && waited < 10_000; waited += 50)
        {
            Thread.Sleep(50);
        }
        if (PhoneDevice.Permissions.Prompt != null)
        {
            Run(() => PhoneDevice.Permissions.Answer(accept));
            return;
        }
        var alert = Alert ?? throw new InvalidOperationException("No alert is open.");
        Alert = null;
        Ui.Invoke(() => alert.SetResult(accept));
        Settle();
    }

    /// <summary>The back button: leaves the app's settings page, closes a popup with nothing chosen, else goes back one page.</summary>
    public void Back() => Run(() =>
    {
        if (PhoneDevice.AppInfo.SettingsOpen)
        {
            PhoneDevice.AppInfo.SettingsOpen = false;
        }
        else if (CurrentPage is ContentPage { Content: CommunityToolkit.Maui.Views.Popup popup })
        {
            popup.Close(null);
        }
        else if (Window.Navigation.ModalStack.Count > 0)
        {
            _ = Window.Navigation.PopModalAsync();
        }
        else
        {
            _ = Shell.Current.GoToAsync("..");
        }
    });

    private Task<bool> ShowAlert(Page page, AlertArguments alert)
    {
        Alert = alert;
        Alerts.Add($"{alert.Title}: {alert.Message}");
        return alert.Result.Task;
    }

    private bool AttachPages()
    {
        var pages = new List<Page> { Window.Page! };
        if (Window.Page is Shell shell)
        {
            // The platform makes the shown tab's page when it draws it.
            (shell.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent();
            pages.AddRange(shell.Navigation.NavigationStack.Where(p => p != null));
            if (shell.CurrentPage != null)
            {
                pages.Add(shell.CurrentPage);
            }
        }
        pages.AddRange(Window.Navigation.ModalStack);
        var attached = false;
        foreach (var page in pages.Where(p => p.Handler == null))
        {
            page.Handler = new PhoneHandler(Window.Handler!.MauiContext!);
            attached = true;
        }
        return attached;
    }

    /// <summary>The app's services, answering the platform's alert requests with the phone's screen.</summary>
    private sealed class PhoneServices(IServiceProvider app, PhoneHost host) : IServiceProvider, IKeyedServiceProvider
    {
        public object? GetService(Type serviceType) => app.GetService(serviceType);

        public object? GetKeyedService(Type serviceType, object? serviceKey) =>
            AlertKey.Equals(serviceKey) ? new Func<Page, AlertArguments, Task<bool>>(host.ShowAlert)
                : ((IKeyedServiceProvider)app).GetKeyedService(serviceType, serviceKey);

        public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
            GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service for {serviceType}.");
    }
}

/// <summary>Stands in for a platform handler: it holds the app's context and draws nothing.</summary>
public sealed class PhoneHandler(IMauiContext context) : IViewHandler
{
    public IMauiContext? MauiContext { get; private set; } = context;
    public IElement? VirtualView { get; private set; }
    IView? IViewHandler.VirtualView => VirtualView as IView;
    public object? PlatformView => null;
    public object? ContainerView => null;
    public bool HasContainer { get; set; }

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    public void Invoke(string command, object? args = null) { }
    public void DisconnectHandler() => VirtualView = null;
    public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
    public void PlatformArrange(Rect frame) { }
}
