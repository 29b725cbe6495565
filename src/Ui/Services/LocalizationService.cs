/*
 * Switches the UI language by swapping one merged XAML resource dictionary in the application
 * resources. It then serves strings from those resources. The field that tracks the current
 * dictionary lets each switch remove the previous language before adding the new one, so lookups
 * never find stale strings from an earlier language.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;

namespace Bootstrapper.UI.Services;

public class LocalizationService : ILocalizationService
{
    /// <summary>
    /// Maps Language enum names to culture codes; GetLanguageCode looks entries up by
    /// language.ToString(), so each key must match an enum member name exactly.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> LanguagesToCodes = new Dictionary<string, string>
    {
        { "English", "en" },
        { "Portuguese", "pt-BR" },
        { "Chinese", "zh-CN" },
        { "Russian", "ru-RU" },
        { "French", "fr-FR" },
        { "SpanishLatinAmerica", "es-CO" },
        { "German", "de-DE" },
        { "Spanish", "es-ES" },
        { "Italian", "it-IT" },
        { "Turkish", "tr-TR" },
        { "Polish", "pl-PL" },
        { "Ukrainian",  "uk-UA" },
    };

    private ResourceDictionary? _currentLanguageDictionary;

    public void SetLanguage(Language language)
    {
        Uri dictionaryUri = GetDictionaryUri(language);

        ResourceDictionary newResourceDictionary = new() { Source = dictionaryUri };

        // The previous dictionary is removed before the new one is added; on the first call the
        // field is still null.
        Application.Current.Resources.MergedDictionaries.Remove(_currentLanguageDictionary);
        Application.Current.Resources.MergedDictionaries.Add(newResourceDictionary);

        _currentLanguageDictionary = newResourceDictionary;
    }

    public string GetString(string resourceId)
    {
        // A missing key, or a resource that is not a string, yields an empty string.
        return Application.Current.Resources[resourceId] as string ?? string.Empty;
    }

    /// <summary>
    /// Exactly 1 takes the singular key, and every other value takes the plural, so 1 gives "1
    /// minute" and both 0 and 5 give "0 minutes" and "5 minutes". The English fallbacks apply when
    /// a key is missing.
    /// </summary>
    public string GetPluralizedMinutes(int minutes)
    {
        string plural;

        if (minutes == 1)
        {
            plural = FindResourceString("IDS_MINUTE") ?? "minute";
        }
        else
        {
            plural = FindResourceString("IDS_MINUTES") ?? "minutes";
        }

        return $"{minutes} {plural}";
    }

    private static Uri GetDictionaryUri(Language language)
    {
        // Spanish and SpanishLatinAmerica share one dictionary, and any unlisted value falls back
        // to English.
        string uriString = language switch
        {
            Language.English => "/Bootstrapper.UI;component/Resources/English.xaml",
            Language.Polish => "/Bootstrapper.UI;component/Resources/Polish.xaml",
            Language.Portuguese => "/Bootstrapper.UI;component/Resources/Portuguese.xaml",
            Language.Chinese => "/Bootstrapper.UI;component/Resources/Chinese.xaml",
            Language.Russian => "/Bootstrapper.UI;component/Resources/Russian.xaml",
            Language.French => "/Bootstrapper.UI;component/Resources/French.xaml",
            Language.SpanishLatinAmerica or Language.Spanish => "/Bootstrapper.UI;component/Resources/Spanish.xaml",
            Language.German => "/Bootstrapper.UI;component/Resources/German.xaml",
            Language.Italian => "/Bootstrapper.UI;component/Resources/Italian.xaml",
            Language.Turkish => "/Bootstrapper.UI;component/Resources/Turkish.xaml",
            Language.Ukrainian => "/Bootstrapper.UI;component/Resources/Ukrainian.xaml",
            _ => "/Bootstrapper.UI;component/Resources/English.xaml"
        };

        return new Uri(uriString, UriKind.RelativeOrAbsolute);
    }

    /// <summary>
    /// Unlike GetString, this tolerates a missing Application and returns null rather than an empty
    /// string.
    /// </summary>
    private static string? FindResourceString(string key) =>
        Application.Current?.TryFindResource(key) as string;

    public string? GetLanguageCode(Language language)
    {
        // For example, Portuguese gives "pt-BR"; a name with no entry leaves code null.
        LanguagesToCodes.TryGetValue(language.ToString(), out string? code);
        return code;
    }
}
