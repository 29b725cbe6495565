namespace Bootstrapper.Shared.Enums;

/// <summary>
/// The wizard's languages; English comes first, so it is the default.
/// </summary>
public enum Language
{
    English,
    Portuguese,
    Chinese,
    Russian,
    French,
    SpanishLatinAmerica,
    German,
    Spanish,
    Italian,
    Turkish,
    Polish,
    Ukrainian
}
