using System;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.Controls;
using Mobile_Core.Services;

namespace Mobile_Core.Extensions;

/// <summary>
/// Markup extension for localizing strings in XAML.
/// Usage: Text="{ext:Translate Key=welcome}"
/// </summary>
[ContentProperty(nameof(Key))]
public class TranslateExtension : Microsoft.Maui.Controls.Xaml.IMarkupExtension<Microsoft.Maui.Controls.BindingBase>
{
    /// <summary>
    /// This field is set once through Initialize. Until then, every binding shows its raw key
    /// instead of a translation.
    /// </summary>
    private static ILocalizationService? _localizationService;
    private static TranslationSource? _source;

    /// <summary>
    /// Initializes the translate extension with the localization service
    /// </summary>
    public static void Initialize(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
        _source = null;
    }

    /// <summary>
    /// The resource key to look up
    /// </summary>
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// Optional string format for the value
    /// </summary>
    public string? StringFormat { get; set; }

    /// <summary>
    /// Provides the value for the binding
    /// </summary>
    public Microsoft.Maui.Controls.BindingBase ProvideValue(IServiceProvider serviceProvider)
    {
        // The binding uses the indexer path "[key]" on one shared source, which subscribes to the
        // service once, so a culture change re-reads every key from the service.
        var binding = new Microsoft.Maui.Controls.Binding
        {
            Mode = Microsoft.Maui.Controls.BindingMode.OneWay,
            Path = $"[{Key}]",
            Source = _source ??= new TranslationSource(_localizationService)
        };

        // The format is applied to the translated text. For example, "{0}:" turns "Name" into
        // "Name:".
        if (!string.IsNullOrEmpty(StringFormat))
        {
            binding.StringFormat = StringFormat;
        }

        return binding;
    }

    /// <summary>
    /// For non-bindable usage
    /// </summary>
    object Microsoft.Maui.Controls.Xaml.IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
    {
        return ProvideValue(serviceProvider);
    }
}

/// <summary>
/// Binding source that provides localized strings
/// </summary>
public class TranslationSource : INotifyPropertyChanged
{
    private readonly ILocalizationService? _localizationService;

    public event PropertyChangedEventHandler? PropertyChanged;

    public TranslationSource(ILocalizationService? localizationService)
    {
        _localizationService = localizationService;

        // Without a service nothing subscribes, so texts stay as keys even after the culture
        // changes.
        if (_localizationService != null)
        {
            _localizationService.CultureChanged += OnCultureChanged;
        }
    }

    public string this[string key]
    {
        get => _localizationService?.GetString(key) ?? key;
    }

    /// <summary>
    /// A null property name tells MAUI that every property, the indexer included, has changed, so
    /// all translated texts refresh at once.
    /// </summary>
    private void OnCultureChanged(object? sender, CultureInfo e)
    {
        // Notify all properties have changed
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
}

/// <summary>
/// Static helper for code-behind localization
/// </summary>
public static class L
{
    /// <summary>
    /// This is separate from TranslateExtension's copy, so both Initialize methods must be called.
    /// While this one is unset, Get returns the key unformatted.
    /// </summary>
    private static ILocalizationService? _localizationService;

    public static void Initialize(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    /// <summary>
    /// Gets a localized string by key
    /// </summary>
    public static string Get(string key) => _localizationService?.GetString(key) ?? key;

    /// <summary>
    /// Gets a localized string with formatting
    /// </summary>
    public static string Get(string key, params object[] args) => _localizationService?.GetString(key, args) ?? key;
}
