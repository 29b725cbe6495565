/*
 * Looks up strings from the assembly's Resources resource set for a culture that is shared across
 * the process. Changing the culture raises one static event with the name "Item[]", which is how
 * WPF signals that indexer bindings must be refreshed. Every instance forwards its PropertyChanged
 * subscriptions to that static event, so bindings such as [key] on any instance update together.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Bootstrapper.UI.LocalizationManager;

public class LocalizationManager : INotifyPropertyChanged
{
    private static ResourceManager _resourceManager = new("Bootstrapper.UI.Resources.Resources", typeof(LocalizationManager).Assembly);
    private static CultureInfo _currentCulture = CultureInfo.CurrentCulture;

    public static string GetString(string key)
        => _resourceManager.GetString(key, _currentCulture) ?? string.Empty;

    public static void ChangeCulture(CultureInfo newCulture)
    {
        _currentCulture = newCulture;
        OnLanguageChanged();
    }

    private static void OnLanguageChanged() =>
        LanguageChanged?.Invoke(null, new("Item[]"));

    public string this[string key] => GetString(key);

    public static event PropertyChangedEventHandler? LanguageChanged;
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // Instances keep no handlers of their own; each subscriber lands on the shared static
        // event.
        add => LanguageChanged += value;
        remove => LanguageChanged -= value;
    }
}
