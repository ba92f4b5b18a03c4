namespace Mobile_Core.Services;

/// <summary>
/// Light, dark or system (Unspecified) theme, kept in Preferences and applied to the running
/// application.
/// </summary>
public class ThemeService : IThemeService
{
    private const string ThemeKey = "app_theme";

    public AppTheme CurrentTheme { get; private set; } = AppTheme.Unspecified;

    /// <summary>
    /// For the system theme this follows what the application reports.
    /// </summary>
    public bool IsDarkMode => (Application.Current?.RequestedTheme ?? CurrentTheme) == AppTheme.Dark;

    public event EventHandler<AppTheme>? ThemeChanged;

    public Task InitializeAsync()
    {
        Apply(Enum.Parse<AppTheme>(Preferences.Default.Get(ThemeKey, nameof(AppTheme.Unspecified))));
        return Task.CompletedTask;
    }

    public Task SetThemeAsync(AppTheme theme)
    {
        Preferences.Default.Set(ThemeKey, theme.ToString());
        Apply(theme);
        ThemeChanged?.Invoke(this, theme);
        return Task.CompletedTask;
    }

    private void Apply(AppTheme theme)
    {
        CurrentTheme = theme;
        if (Application.Current != null)
        {
            Application.Current.UserAppTheme = theme;
        }
    }
}
