/*
 * Drives the installer wizard. Initialize reads the ApplicationType bundle variable, has
 * SequenceProvider build the matching page sequence, wraps it in a NavigationService and picks the
 * first page from the bootstrapper's resume type. The navigation commands, the ApplyCompleted
 * event and the shutdown flow all move through that one navigation service and publish the result
 * through SelectedPage. SequenceProvider must be assigned before Initialize, and Initialize must
 * finish before anything navigates, since the navigation service is null until then. Cancelling
 * and closing the window share one confirmation path guarded by _isShutdownInitiated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Bootstrapper.Shared;
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.Services;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels
{
    public sealed partial class MainViewModel : BaseViewModel, IDisposable
    {
        private INavigationService<IPage> _navigationService;
        private readonly IBootstrapperService _bootstrapperService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Turns true once the user has confirmed a shutdown or closed from the finish page; from
        /// then on further cancel requests do nothing and the window is allowed to close.
        /// </summary>
        private bool _isShutdownInitiated;
        public ICommand SelectPageCommand => new RelayCommand(SelectPage);
        public ICommand NextPageCommand => new RelayCommand(NextPage);
        public ICommand PreviousPageCommand => new RelayCommand(PreviousPage);
        public ICommand CancelCommand => new RelayCommand(Cancel);
        /// <summary>
        /// The toolkit generates a CurrentViewModel property from this field, and its notifications
        /// reach views through the base class's forwarding OnPropertyChanged override.
        /// </summary>
        [ObservableProperty]
        private BaseViewModel _currentViewModel;
        public CommunityToolkit.Mvvm.Input.IRelayCommand<CancelEventArgs> WindowClosingCommand { get; }
        public InstallerSequenceProvider SequenceProvider { get; set; }
        public IEnumerable<IPage> Pages => _navigationService?.Pages;
        private IPage _selectedPage;
        /// <summary>
        /// Setting this also raises SelectedPageName, which is derived from the selected page and
        /// has no notification of its own.
        /// </summary>
        public IPage SelectedPage
        {
            get => _selectedPage;
            set
            {
                _selectedPage = value;
                this.OnPropertyChanged(nameof(SelectedPage));
                this.OnPropertyChanged(nameof(SelectedPageName));
            }
        }
        public string SelectedPageName => _selectedPage?.PageName;

        private string _windowTitle;
        public string WindowTitle
        {
            get => _windowTitle;
            set { _windowTitle = value; OnPropertyChanged(nameof(WindowTitle)); }
        }

        /// <summary>
        /// Subscribing to the aggregator lets HandleAsync receive language changes, and the two
        /// bootstrapper handlers attached here stay attached until Dispose removes them. English is
        /// both published and set in the localization service.
        /// </summary>
        public MainViewModel(IBootstrapperService bootstrapperService, ILocalizationService localizationService, IDialogService dialogService)
        {
            var eventAggregator = App.ServiceProvider?.GetRequiredService<Caliburn.Micro.IEventAggregator>();
            eventAggregator.SubscribeOnPublishedThread(this);
            eventAggregator.PublishOnUIThreadAsync(Shared.Enums.Language.English);

            _bootstrapperService = bootstrapperService;
            _dialogService = dialogService;
            _bootstrapperService.RestartRequested += OnRestartRequested;
            _bootstrapperService.ApplyCompleted += OnApplyCompleted;

            localizationService.SetLanguage(Shared.Enums.Language.English);
            WindowClosingCommand = new CommunityToolkit.Mvvm.Input.RelayCommand<CancelEventArgs>(ExecuteWindowClosing);
        }

        /// <summary>
        /// A fresh start keeps whatever page the new navigation service starts on; only a resumed
        /// run navigates explicitly before SelectedPage is synced to the current page.
        /// </summary>
        public async Task Initialize()
        {
            var pages = await PrepareInstallerSequence();
            _navigationService = new NavigationService(pages);

            var resumeType = _bootstrapperService?.InitialResumeType;
            _bootstrapperService?.Log(LogLevel.Verbose, $"Determining first view. ResumeType is {resumeType}.");

            // A run resumed after a reboot or an interruption skips the wizard and jumps straight
            // to the installation page, which resumes it; the sequence must contain that page or
            // this throws InvalidOperationException.
            if (resumeType is ResumeType.Reboot or ResumeType.Interrupted)
            {
                _bootstrapperService?.Log(LogLevel.Standard, "Resume after reboot detected. Navigating directly to InstallationView.");
                _navigationService?.NavigateToPage(pages.FirstOrDefault(p => p.PageId == PageId.Installation) ?? throw new InvalidOperationException());
            }
            else
            {
                _bootstrapperService?.Log(LogLevel.Standard, "Fresh start detected. Navigating to WelcomeViewModel.");
            }

            SelectedPage = _navigationService?.CurrentPage;
        }

        /// <summary>
        /// Async void because it is a command handler; the cancel button and window closing end up
        /// in the same confirmation flow.
        /// </summary>
        public async void Cancel(object param)
        {
            await ConfirmAndInitiateShutdown();
        }

        public void Dispose()
        {
            _bootstrapperService.RestartRequested -= OnRestartRequested;
            _bootstrapperService.ApplyCompleted -= OnApplyCompleted;
        }

        private void SelectPage(object param)
        {
            if (param is IPage newPage)
                SelectedPage = _navigationService.NavigateToPage(newPage);
        }

        /// <summary>
        /// The current page's Execute runs first, then the features page's skip flag is set from
        /// the server feature choice, and only then is the next page requested, so the navigation
        /// service sees the updated flag.
        /// </summary>
        private async void NextPage(object param)
        {
            // Any exception, including one from GetNextPage, is logged and leaves the wizard on the
            // current page.
            try
            {
                SelectedPage?.Execute();

                var isServerRequested = await _bootstrapperService.IsComponentRequestedForInstallOrRepairAsync("RM_ServerFeature");

                // Only leaving the components page changes the flag. For example, with
                // RM_ServerFeature not requested for install or repair, the features page gets
                // ShouldBeSkipped = true before GetNextPage; requesting it on a later pass sets
                // the flag back to false.
                if (SelectedPage?.PageId == PageId.Components)
                {
                    if (isServerRequested)
                    {
                        var featuresPage = _navigationService.Pages.FirstOrDefault(p => p.PageId == PageId.Features);
                        if (featuresPage != null)
                        {
                            featuresPage.ShouldBeSkipped = false;
                        }
                    }
                    else
                    {
                        var featuresPage = _navigationService?.Pages?.FirstOrDefault(p => p.PageId == PageId.Features);
                        if (featuresPage != null)
                        {
                            featuresPage.ShouldBeSkipped = true;
                        }
                    }
                }

                SelectedPage = _navigationService.GetNextPage();
            }
            catch (Exception ex)
            {
                _bootstrapperService?.Log(LogLevel.Error, $"Next page failed: {ex}");
            }
        }

        private void PreviousPage(object param)
        {
            SelectedPage = _navigationService.PreviousPage;
        }

        /// <summary>
        /// Unset or unrecognised ApplicationType values keep the Cps sequence; the comparisons are
        /// exact and case-sensitive, so "RadioManagementApplicationType" selects Full and
        /// "RadioCentralApplicationType" selects ReportingConsole.
        /// </summary>
        private async Task<LinkedList<IPage>> PrepareInstallerSequence()
        {
            var installerType = InstallerType.Cps;
            var appTypeStr = await _bootstrapperService.GetVariableStringAsync("ApplicationType");
            if (!string.IsNullOrEmpty(appTypeStr))
            {
                if (appTypeStr.Equals("RadioManagementApplicationType"))
                    installerType = InstallerType.Full;
                else if (appTypeStr.Equals("RadioCentralApplicationType"))
                    installerType = InstallerType.ReportingConsole;
            }

            // Initialize passes this exception on, so the provider has to be assigned before
            // Initialize is called.
            if (SequenceProvider == null)
                throw new System.InvalidOperationException("SequenceProvider not initialized in VM.");
            return SequenceProvider.BuildInstallerSequence(installerType);
        }

        /// <summary>
        /// Relabels every page from its resource entry, keyed as "LM_" plus the upper-cased PageId
        /// name; PageId.Summary, for example, looks up "LM_SUMMARY". A missing resource gives an
        /// empty name, and before Initialize there are no pages, so nothing changes.
        /// </summary>
        public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
        {
            if (Pages == null || !Pages.Any())
            {
                return Task.CompletedTask;
            }

            foreach (var page in Pages)
            {
                page.PageName = GetResourceValueById("LM_" + page.PageId.ToString().ToUpper());
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Answers the bootstrapper's restart question with a dialog: Yes maps to Retry, No to
        /// Ignore, and any other dialog result to Abort. The result is stored on the event args
        /// before SignalEvent is set, because setting the signal releases the side that is waiting
        /// to read it.
        /// </summary>
        private async void OnRestartRequested(object sender, RestartPromptEventArgs args)
        {
            _bootstrapperService.Log(LogLevel.Standard, "UI: Received RestartRequested event. Showing prompt to user.");

            var title = GetResourceValueById("IDS_RESTART_REQUIRED");
            var message = GetResourceValueById("IDS_RESTART_REQUIRED_QUESTION");

            var result = await _dialogService.ShowConfirmationAsync(title, message);

            if (result == System.Windows.MessageBoxResult.Yes)
            {
                _bootstrapperService.Log(LogLevel.Standard, "UI: User chose to restart and retry.");
                args.Result = Result.Retry;
            }
            else if (result == System.Windows.MessageBoxResult.No)
            {
                _bootstrapperService.Log(LogLevel.Standard, "UI: User chose to ignore and continue without restart.");
                args.Result = Result.Ignore;
            }
            else
            {
                _bootstrapperService.Log(LogLevel.Standard, "UI: User chose to abort the installation.");
                args.Result = Result.Abort;
            }

            args.SignalEvent.Set();
        }

        /// <summary>
        /// Once the apply has finished, the wizard advances one page in the sequence.
        /// </summary>
        private void OnApplyCompleted(object sender, Shared.EventArgs.ApplyCompleteEventArgs args)
        {
            _bootstrapperService.Log(LogLevel.Standard, "MainViewModel: Received ApplyCompleted event.");

            SelectedPage = _navigationService.GetNextPage();
        }

        /// <summary>
        /// While no shutdown has started, the close is cancelled and the confirmation runs without
        /// being awaited; once the flag is set, a later close goes through unchanged.
        /// </summary>
        private void ExecuteWindowClosing(CancelEventArgs args)
        {
            if (_isShutdownInitiated)
            {
                return;
            }

            if (args != null)
            {
                args.Cancel = true;
            }
            _ = ConfirmAndInitiateShutdown();
        }

        /// <summary>
        /// On the finish page the bootstrapper is asked to exit without a prompt, using the last
        /// apply result code, or 0 when there is none. Elsewhere the user is asked first, and
        /// declining leaves everything as it was, with the flag still false.
        /// </summary>
        private async Task ConfirmAndInitiateShutdown()
        {
            if (_isShutdownInitiated)
            {
                return;
            }

            if (_navigationService.CurrentPage is FinishViewModel)
            {
                _bootstrapperService.Log(LogLevel.Verbose, "Closing from FinishView, no confirmation needed.");
                _isShutdownInitiated = true;
                var result = _bootstrapperService.GetLastApplyResultCode() ?? 0;
                _bootstrapperService.RequestExit(result);
                return;
            }

            var confirmed = await _dialogService.ShowConfirmationAsync(
                _bootstrapperService?.BundleName ?? "Product Installer",
                GetResourceValueById("IDS_CANCEL_CONFIRMATION"));

            if (confirmed == System.Windows.MessageBoxResult.Yes)
            {
                _bootstrapperService?.Log(LogLevel.Verbose, "User confirmed cancellation. Initiating shutdown.");
                _isShutdownInitiated = true;

                // During installation the running apply is asked to cancel and that page's cancel
                // button is disabled; on any other page the wizard jumps to the last page of the
                // sequence and the bootstrapper is told the user cancelled.
                if (_navigationService.CurrentPage is InstallationViewModel)
                {
                    _bootstrapperService?.RequestCancel();
                    _navigationService.CurrentPage.CanCancel = false;
                }
                else
                {
                    SelectedPage = _navigationService.NavigateToPage(_navigationService.Pages.Last());
                    _bootstrapperService?.NotifyUserCancellation();
                }
            }
            else
            {
                _bootstrapperService?.Log(LogLevel.Verbose, "User aborted cancellation prompt.");
            }
        }
    }
}
