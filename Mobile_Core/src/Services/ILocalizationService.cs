using System.Globalization;
using Microsoft.Maui.Storage;
using Mobile_Core.Constants;

namespace Mobile_Core.Services;

/// <summary>
/// Interface for localization service
/// </summary>
public interface ILocalizationService
{
    /// <summary>
    /// Gets the current culture
    /// </summary>
    CultureInfo CurrentCulture { get; }
    
    /// <summary>
    /// Gets whether the current culture is RTL
    /// </summary>
    bool IsRightToLeft { get; }
    
    /// <summary>
    /// Gets the current flow direction
    /// </summary>
    FlowDirection FlowDirection { get; }
    
    /// <summary>
    /// Gets a localized string by key
    /// </summary>
    string GetString(string key);
    
    /// <summary>
    /// Gets a localized string by key with format arguments
    /// </summary>
    string GetString(string key, params object[] args);
    
    /// <summary>
    /// Sets the application culture
    /// </summary>
    Task SetCultureAsync(string cultureCode);
    
    /// <summary>
    /// Gets all supported cultures
    /// </summary>
    IReadOnlyList<CultureInfo> SupportedCultures { get; }
    
    /// <summary>
    /// Event fired when culture changes
    /// </summary>
    event EventHandler<CultureInfo> CultureChanged;
    
    /// <summary>
    /// Initializes the service by loading saved preference
    /// </summary>
    Task InitializeAsync();
}
