using Bootstrapper.Shared.Enums;

namespace Bootstrapper.Shared.Services;

/// <summary>
/// The wizard's language and its strings.
/// </summary>
public interface ILocalizationService
{
    void SetLanguage(Language language);
    string GetString(string resourceId);
    string GetPluralizedMinutes(int minutes);
    string? GetLanguageCode(Language language);
}
