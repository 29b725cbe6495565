/*
 * Merges the English resource dictionary into the application resources during construction, so
 * string lookups can find its entries, and keeps a process-wide service provider that stays null
 * until SetServiceProvider is called.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace Bootstrapper.UI;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
    public static IServiceProvider ServiceProvider { get; private set; }

    public App()
    {
        var resourceInfo = GetContentStream(new Uri("/Bootstrapper.UI;component/Resources/English.xaml", UriKind.RelativeOrAbsolute));
        var reader = new XamlReader();
        if (resourceInfo != null)
        {
            // The loaded XAML root must be a ResourceDictionary, or this cast throws.
            var dictionary = (ResourceDictionary)reader.LoadAsync(resourceInfo.Stream);
            Current.Resources.MergedDictionaries.Add(dictionary);
        }
    }

    public static void SetServiceProvider(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
    }
}
