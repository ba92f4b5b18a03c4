/*
 * Builds one-way XAML bindings to the indexer of a fresh TranslationSource for each use. The
 * source looks up text through the shared localization service and raises PropertyChanged whenever
 * that service reports a culture change, so bound text refreshes without rebuilding the page. Call
 * Initialize before any XAML that uses the extension is loaded. If the service is still null, the
 * source never subscribes and shows the raw keys. L gives code the same lookup, but it holds its
 * own separately initialized service.
 */
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using Mobile_Core.Services;
using System.ComponentModel;
using System.Globalization;

namespace Mobile_Core.Extensions;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Roslynator", "RCS1170:Use read-only auto-implemented property", Justification = "XAML needs settability")]
[ContentProperty(nameof(Key))]
[AcceptEmptyServiceProvider]
public class TranslateExtension : IMarkupExtension<BindingBase>
{
    public string Key { get; set; } = string.Empty;
    public string? StringFormat { get; set; }

    /// <summary>
    /// This is static and shared by every extension instance, so it is set once and used by all
    /// later ProvideValue calls.
    /// </summary>
    private static ILocalizationService? _localizationService;

    public static void Initialize(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    public BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        // The "[Key]" path binds to the TranslationSource indexer. Each use gets its own source,
        // subscribed weakly to CultureChanged.
        var binding = new Microsoft.Maui.Controls.Binding
        {
            Mode = BindingMode.OneWay,
            Path = $"[{Key}]",
            Source = new TranslationSource(_localizationService!)
        };

        // An empty StringFormat is skipped so that the binding keeps its default formatting.
        if (!string.IsNullOrEmpty(StringFormat))
        {
            binding.StringFormat = StringFormat;
        }

        return binding;
    }

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
    {
        return ProvideValue(serviceProvider);
    }
}

public class TranslationSource : INotifyPropertyChanged
{
    private readonly ILocalizationService _localizationService;

    public event PropertyChangedEventHandler? PropertyChanged;

    public TranslationSource(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
        if (_localizationService != null)
        {
            // The service holds this source only weakly, so a source whose page is gone is
            // collected and its handler removed at the next culture change.
            var source = new WeakReference<TranslationSource>(this);
            // The handler is declared as null first so that the lambda can refer to itself when it
            // unsubscribes.
            EventHandler<CultureInfo>? handler = null;
            handler = (sender, culture) =>
            {
                // The lambda captures the weak reference and the service, not this object, so the
                // subscription does not keep the source alive.
                if (source.TryGetTarget(out var target)) target.OnCultureChanged(sender, culture);
                else localizationService.CultureChanged -= handler;
            };
            _localizationService.CultureChanged += handler;
        }
    }

    /// <summary>
    /// If the service is null, or GetString returns null, the key itself is shown. For example,
    /// "Save" displays as "Save".
    /// </summary>
    public string this[string key] => _localizationService?.GetString(key) ?? key;

    /// <summary>
    /// A null property name tells bindings that every property changed, which makes the "[Key]"
    /// indexer binding read its value again.
    /// </summary>
    private void OnCultureChanged(object? sender, CultureInfo e)
    {
        // Notify that everything has changed
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}

/// <summary>
/// Static class for use in C# code (ViewModels, etc.)
/// </summary>
public static class L
{
    private static ILocalizationService? _localizationService;

    public static void Initialize(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    /// <summary>
    /// Returns the key when Initialize has not been called or the lookup returns null.
    /// </summary>
    public static string Get(string key) => _localizationService?.GetString(key) ?? key;

    public static string Get(string key, params object[] args) => 
        _localizationService?.GetString(key, args) ?? key;
}
