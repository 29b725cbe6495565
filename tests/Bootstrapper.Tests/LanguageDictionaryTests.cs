using System.IO;
using System.Xml.Linq;
using Bootstrapper.Shared.Enums;

namespace Bootstrapper.Tests;

/// <summary>
/// The language dictionaries LocalizationService loads, as they ship beside the program.
/// </summary>
public class LanguageDictionaryTests
{
    private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

    private static List<string> Keys(string language) =>
        XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", language + ".xaml"))
            .Root!.Elements().Select(e => (string)e.Attribute(Xaml + "Key")).ToList();

    [Fact]
    public void EveryLanguage_HasADictionaryWithEveryEnglishKey()
    {
        var english = Keys("English");
        Assert.Contains("IDS_NEXT_BUTTON", english);

        // Latin American Spanish shares Spanish.xaml.
        foreach (var language in Enum.GetNames<Language>().Where(l => l != nameof(Language.SpanishLatinAmerica)))
        {
            Assert.Equal(english, Keys(language));
        }
    }
}
