using System.Globalization;

namespace Mobile_Core.Services;

/// <summary>
/// CultureChanged drives TranslationSource, which refreshes every XAML translation when the event
/// fires. IsRightToLeft and FlowDirection follow the current culture, for example right-to-left
/// after SetCultureAsync("ar").
/// </summary>
public interface ILocalizationService
{
    /// <summary>
    /// Gets the current culture info
    /// </summary>
    CultureInfo CurrentCulture { get; }

    /// <summary>
    /// Gets whether the current language is RTL (Right-to-Left)
    /// </summary>
    bool IsRightToLeft { get; }

    /// <summary>
    /// Gets the current flow direction
    /// </summary>
    Microsoft.Maui.FlowDirection FlowDirection { get; }

    /// <summary>
    /// Gets a localized string by key
    /// </summary>
    /// <param name="key">Resource key</param>
    /// <returns>Localized string</returns>
    string GetString(string key);

    /// <summary>
    /// Gets a localized string by key with formatting
    /// </summary>
    /// <param name="key">Resource key</param>
    /// <param name="args">Format arguments</param>
    /// <returns>Formatted localized string</returns>
    string GetString(string key, params object[] args);

    /// <summary>
    /// Sets the application culture and saves preference
    /// </summary>
    /// <param name="cultureCode">Culture code (e.g., "en", "ar")</param>
    Task SetCultureAsync(string cultureCode);

    /// <summary>
    /// Gets supported cultures
    /// </summary>
    IReadOnlyList<CultureInfo> SupportedCultures { get; }

    /// <summary>
    /// Event raised when culture changes
    /// </summary>
    event EventHandler<CultureInfo>? CultureChanged;

    /// <summary>
    /// Initializes localization from saved preference or device default
    /// </summary>
    Task InitializeAsync();
}
