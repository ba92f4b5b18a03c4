/*
 * Application entry point: the constructor hands the localization service to the translation
 * helpers, and every window shows the one injected shell. OnStart then restores the saved
 * language, then the saved theme, then starts notifications, awaiting each in turn.
 */
using Mobile_Core.Extensions;
using Mobile_Core.Services;

namespace Mobile_Customer;

public class App : Application
{
    private readonly ILocalizationService _localizationService;
    private readonly IThemeService _themeService;
    private readonly INotificationService _notificationService;
    private readonly AppShell _shell;

    public App(ILocalizationService localizationService, IThemeService themeService, INotificationService notificationService, AppShell shell)
    {
        // Before any XAML that uses {Translate} loads.
        TranslateExtension.Initialize(localizationService);
        L.Initialize(localizationService);

        _localizationService = localizationService;
        _themeService = themeService;
        _notificationService = notificationService;
        _shell = shell;
    }

    /// <summary>
    /// The shell is registered as a singleton, so every window created here gets the same instance.
    /// </summary>
    protected override Window CreateWindow(IActivationState? activationState) => new(_shell);

    protected override async void OnStart()
    {
        await _localizationService.InitializeAsync();
        await _themeService.InitializeAsync();
        await _notificationService.InitializeAsync();
    }
}
