/*
 * Maps the chosen language onto the UI and the bundle engine: picking a language switches the
 * localization service, writes two engine variables (the language code and a transform path for
 * the tools package), then publishes LanguageChangedMessage so other pages can refresh their
 * button text. The constructor runs the same path once, so the engine variables are set even if
 * the user never changes the selection.
 */
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using System.Windows.Input;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the language selection page.
/// </summary>
public class LanguagesViewModel : BaseViewModel
{
    /// <summary>
    /// A new RelayCommand is built on every read, so a binding that re-reads the property gets a
    /// different instance each time.
    /// </summary>
    public ICommand SetLanguageCommand { get => new RelayCommand(SetLanguage); }

    private Language _selectedLanguage;
    public Language SelectedLanguage
    {
        get => _selectedLanguage;
        set
        {
            _selectedLanguage = value;
            OnPropertyChanged(nameof(SelectedLanguage));
        }
    }

    private readonly ILocalizationService _localizationService;
    private readonly IEventAggregator _eventAggregator;
    private readonly IBootstrapperService _bootstrapperService;

    /// <summary>
    /// Returns straight away; this page sets its own NextStepAction inside SetLanguage instead of
    /// reacting to the message it publishes.
    /// </summary>
    public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }

    public LanguagesViewModel(IEventAggregator eventAggregator, IBootstrapperService bootstrapperService, ILocalizationService localizationService)
    {
        PageName = "Languages";
        PageId = PageId.Languages;
        _bootstrapperService = bootstrapperService;
        _eventAggregator = eventAggregator;
        _localizationService = localizationService;
        // SelectedLanguage is still default(Language) here, so the starting language is whichever
        // enum member has value zero.
        SetLanguage(SelectedLanguage); // Set the default language
    }

    private void SetLanguage(object param)
    {
        // Unboxing cast: a null or non-Language parameter from the view throws here, before any
        // state changes.
        var language = (Language)param;
        SelectedLanguage = language;

        _bootstrapperService.Log(LogLevel.Verbose, $"User selected language: {language}");

        // Must come before GetString below, so NextStepAction is read in the newly chosen
        // language.
        _localizationService.SetLanguage(language);

        // When no code is found, SelectedLang keeps its previous engine value while
        // SelectedLangForTools is still updated.
        var languageCode = _localizationService.GetLanguageCode(SelectedLanguage);

        // Consolidate the language code variable set here and update the bootstrapper engine's global language setting.
        if (languageCode is not null)
            _bootstrapperService.SetInstallVariable("SelectedLang", languageCode);

        // Languages absent from the switch fall back to the English transform path, and both
        // Spanish variants share one path.
        _bootstrapperService.SetInstallVariable("SelectedLangForTools", GetEngineVariableForToolsLanguage(language));

        // Published without awaiting, so subscribers' HandleAsync runs later on the UI thread,
        // after this method returns.
        _ = _eventAggregator.PublishOnUIThreadAsync(new LanguageChangedMessage());
        NextStepAction = _localizationService.GetString("IDS_NEXT_BUTTON");
    }

    // Returns the language transform path for the tools package
    private static string GetEngineVariableForToolsLanguage(Language language) => language switch
    {
        Language.English => "lang\\1033.mst",       // English
        Language.Russian => "lang\\1049.mst",       // Russian
        Language.Chinese => "lang\\2052.mst",       // Chinese (PRC, Simplified)
        Language.German => "lang\\1031.mst",        // German
        Language.French => "lang\\1036.mst",        // French
        Language.Italian => "lang\\1040.mst",       // Italian
        Language.Spanish => "lang\\1034.mst",       // Spanish
        Language.SpanishLatinAmerica => "lang\\1034.mst", // Spanish
        Language.Portuguese => "lang\\1046.mst", // Portuguese (Brazil)
        Language.Polish => "lang\\1045.mst",        // Polish
        Language.Turkish => "lang\\1055.mst",       // Turkish
        _ => "lang\\1033.mst"                     // English by default
    };
}
