using Microsoft.Maui.Storage;

namespace Mobile_Core.Services;

/// <summary>
/// Interface for theme service managing light/dark mode.
/// </summary>
public interface IThemeService
{
    /// <summary>
    /// Gets the current theme.
    /// </summary>
    AppTheme CurrentTheme { get; }
    
    /// <summary>
    /// Gets whether the current theme is dark mode.
    /// </summary>
    bool IsDarkMode { get; }
    
    /// <summary>
    /// Initializes the theme service by loading the saved preference.
    /// </summary>
    Task InitializeAsync();
    
    /// <summary>
    /// Sets the application theme and persists the preference.
    /// </summary>
    Task SetThemeAsync(AppTheme theme);
    
    /// <summary>
    /// Event raised when the theme changes.
    /// </summary>
    event EventHandler<AppTheme>? ThemeChanged;
}
