/*
 * Backs the welcome page. Both the initial LoadDataCommand and each language change rebuild the
 * welcome text from two bundle variables and the localized "IDS_WELCOME_MSG" format, then relabel
 * the Next button.
 */
using System.Threading;
using System.Threading.Tasks;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Bootstrapper.UI.ViewModels
{
    public partial class WelcomeViewModel : Core.BaseViewModel
    {
        private readonly IBootstrapperService _bootstrapperService;
        private readonly ILocalizationService _localizationService;

        public IAsyncRelayCommand LoadDataCommand { get; }

        /// <summary>
        /// The toolkit generates a WelcomeMessage property from this field.
        /// </summary>
        [ObservableProperty]
        private string _welcomeMessage;

        public WelcomeViewModel(IEventAggregator eventAggregator,
            IBootstrapperService bootstrapperService,
            ILocalizationService localizationService)
        {
            PageName = "Welcome";
            PageId = Core.PageId.Welcome;
            PageState = Core.PageState.Active;

            _bootstrapperService = bootstrapperService;
            _localizationService = localizationService;
            eventAggregator.SubscribeOnPublishedThread(this);

            LoadDataCommand = new AsyncRelayCommand(LoadInitialDataAsync);
        }

        private async Task LoadInitialDataAsync()
        {
            await UpdateWelcomeMessage();
            UpdateLocalizedResources();
        }

        public override async Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
        {
            await UpdateWelcomeMessage();
            UpdateLocalizedResources();
        }

        private async Task UpdateWelcomeMessage()
        {
            var releaseVersion = await _bootstrapperService.GetVariableStringAsync("ReleaseVersion");
            var welcomeMessageName = await _bootstrapperService.GetVariableStringAsync("WelcomeScreenAppInstallationName");
            var rawMessage = _localizationService.GetString("IDS_WELCOME_MSG");
            // Fills placeholder {0} with the installation name and {1} with the release version; a
            // format that refers to a higher index makes string.Format throw a FormatException.
            WelcomeMessage = string.Format(rawMessage, welcomeMessageName, releaseVersion);
            // The generated setter only notifies when the value differs, so this raises the change
            // again even when the text is unchanged.
            OnPropertyChanged(nameof(WelcomeMessage));
        }

        private void UpdateLocalizedResources()
        {
            NextStepAction = _localizationService.GetString("IDS_NEXT_BUTTON");
        }
    }
}
