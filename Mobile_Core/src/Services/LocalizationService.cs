/*
 * Looks texts up in the resources for the chosen culture, formats them with that culture, and
 * switches the culture for the whole process. InitializeAsync reads the stored code, falling back
 * to English, and applies it without raising CultureChanged. SetCultureAsync stores the code,
 * applies it, then raises the event, so listeners read texts that are already in the new culture.
 */
using System.Globalization;
using System.Resources;

namespace Mobile_Core.Services;

/// <summary>
/// Serves the texts in Resources/Strings*.resx: English by default, Arabic from Strings.ar.resx.
/// The chosen culture is kept in Preferences.
/// </summary>
public class LocalizationService : ILocalizationService
{
    private const string CultureKey = "app_culture";
    private const string DefaultCulture = "en";

    private static readonly ResourceManager Strings = new("Mobile_Core.Resources.Strings", typeof(LocalizationService).Assembly);

    public CultureInfo CurrentCulture { get; private set; } = new(DefaultCulture);

    public bool IsRightToLeft => CurrentCulture.TextInfo.IsRightToLeft;

    public FlowDirection FlowDirection => IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

    public IReadOnlyList<CultureInfo> SupportedCultures { get; } = new[] { new CultureInfo("en"), new CultureInfo("ar") };

    public event EventHandler<CultureInfo>? CultureChanged;

    /// <summary>
    /// An unknown key comes back unchanged.
    /// </summary>
    public string GetString(string key) => Strings.GetString(key, CurrentCulture) ?? key;

    /// <summary>
    /// Formats the looked-up text, or the key itself when no text exists, with the current
    /// culture's rules; a {0} in the text takes args[0].
    /// </summary>
    public string GetString(string key, params object[] args) => string.Format(CurrentCulture, GetString(key), args);

    public Task SetCultureAsync(string cultureCode)
    {
        Preferences.Default.Set(CultureKey, cultureCode);
        Apply(cultureCode);
        CultureChanged?.Invoke(this, CurrentCulture);
        return Task.CompletedTask;
    }

    public Task InitializeAsync()
    {
        Apply(Preferences.Default.Get(CultureKey, DefaultCulture));
        return Task.CompletedTask;
    }

    private void Apply(string cultureCode)
    {
        CurrentCulture = new CultureInfo(cultureCode);
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CurrentCulture;
        // The default thread cultures make threads started later format the same way, not only the
        // calling thread.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CurrentCulture;
    }
}
