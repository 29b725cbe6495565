using Bootstrapper.Shared;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Threading;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the installation components page.
/// </summary>
public sealed class InstallationViewModel : BaseViewModel, IDisposable
{
    private readonly IBootstrapperService _bootstrapperService;
    private readonly ILocalizationService _localizationService;

    public IAsyncRelayCommand LoadDataCommand { get; }
    public ObservableCollection<ComponentProgressViewModel> ProgressItems { get; set; } = [];

    /// <summary>
    /// Starts as true so Next stays disabled until ApplyCompleted arrives; it is never set back to
    /// true.
    /// </summary>
    private bool _operationInProgress = true;

    public InstallationViewModel(
        IEventAggregator eventAggregator,
        IBootstrapperService bootstrapperService,
        ILocalizationService localizationService)
    {
        PageName = "Installation";
        PageId = PageId.Installation;
        _bootstrapperService = bootstrapperService;
        _localizationService = localizationService;

        // Subscribe to events through the abstraction
        eventAggregator.SubscribeOnPublishedThread(this);

        // Subscribe to package execution events through the service
        _bootstrapperService.PackageExecutionStart += OnPackageExecutionStart;
        // The handlers attached here are detached in Dispose; if the instance is never disposed,
        // the service keeps a reference to it.
        _bootstrapperService.PackageExecuteComplete += OnPackageExecutionComplete;

        // Subscribe to Apply completion and error events
        _bootstrapperService.ApplyCompleted += OnApplyCompleted;
        _bootstrapperService.ErrorOccurred += OnError;

        // Command for loading data when navigating to the page
        LoadDataCommand = new AsyncRelayCommand(LoadInitialDataAsync);
    }

    private async Task LoadInitialDataAsync()
    {
        try
        {
            _bootstrapperService.Log(LogLevel.Standard, $"{nameof(InstallationViewModel)}: Loading data for resume/install...");
            ProgressItems.Clear();

            // Check the resume type (if the Core called OnResumeDetected, the type will not be "None")
            ResumeType resumeType = _bootstrapperService.InitialResumeType;
            LaunchAction launchAction = _bootstrapperService.InitialAction;
            bool isResuming = resumeType is ResumeType.Interrupted or ResumeType.Reboot;

            // A resumed run must be planned again before the planned components can be listed.
            if (isResuming)
            {
                _bootstrapperService.Log(LogLevel.Standard, "Resuming from interrupted state. Re-planning before loading view...");
                bool replanSucceeded = await _bootstrapperService.PlanActionAsync(launchAction);
                if (!replanSucceeded)
                {
                    _bootstrapperService.Log(LogLevel.Error, "Resuming failed because the recovery-plan operation failed.");
                    // A failed re-plan ends the whole bootstrapper with exit code -1 and does not
                    // go on to load the view.
                    _bootstrapperService.ShowMessageAndExit("ERROR", "ERROR", -1);
                    return;
                }
            }

            var plannedItems = await _bootstrapperService.GetPlannedComponentsForInstallViewAsync();

            // Populate ProgressItems with the planned components
            foreach (var item in plannedItems)
            {
                ProgressItems.Add(new ComponentProgressViewModel(item, _localizationService));
            }

            // If data loaded, run Apply immediately (to continue planned operations)
            if (isResuming)
            {
                _bootstrapperService.Log(LogLevel.Standard, $"Resuming installation (type: {resumeType}). Starting Apply phase...");
                _bootstrapperService.ApplyAction(); // Continue from where it left off
            }
        }
        catch (Exception ex)
        {
            _bootstrapperService.Log(LogLevel.Error, $"Failed to load planned components: {ex.Message}");
        }
    }

    private void OnPackageExecutionStart(object sender, PackageExecutionStartEventArgs args)
    {
        // Events for packages missing from ProgressItems find no item and are ignored.
        var item = ProgressItems.FirstOrDefault(vm => vm.PackageId == args.PackageId);
        item?.UpdateExecutionStatus(ComponentExecutionStatus.Executing);
    }

    private void OnPackageExecutionComplete(object sender, PackageExecuteCompleteEventArgs args)
    {
        var item = ProgressItems.FirstOrDefault(vm => vm.PackageId == args.PackageId);

        if (item is not null)
        {
            var status = args.Status.Succeeded()
                ? ComponentExecutionStatus.Completed // Mark as success
                : ComponentExecutionStatus.Failed;   // Mark as failure

            item.UpdateExecutionStatus(status, args.Status);
        }
    }

    private void OnApplyCompleted(object sender, ApplyCompleteEventArgs args)
    {
        _bootstrapperService.Log(LogLevel.Standard, $"{nameof(InstallationViewModel)}: Received {nameof(_bootstrapperService.ApplyCompleted)} event.");
        // Only ApplyCompleted clears this flag; OnError just logs, so after an error Next stays
        // disabled until apply completes.
        _operationInProgress = false; // Mark the operation as completed

        // Block Cancel button and enable Next
        CanCancel = false;
        // CanGoFurther is notified here because it depends on CanExecute, which reads
        // _operationInProgress.
        OnPropertyChanged(nameof(CanGoFurther));
    }

    // Handler for the error event
    private void OnError(object sender, ErrorEventArgs args)
    {
        _bootstrapperService.Log(LogLevel.Error, $"{nameof(InstallationViewModel)}: Received Error event. Operation stopped.");
    }

    // Disable GoNext while installation is in progress
    public override bool CanExecute(object? parameter)
    {
        return !_operationInProgress;
    }

    // Reaction to language change - updating NextStepAction
    public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
    {
        NextStepAction = BaseViewModel.GetResourceValueById("IDS_NEXT_BUTTON");
        return Task.CompletedTask;
    }

    public void Dispose()
    {
        // Important: unsubscribe from events to prevent memory leaks.
        _bootstrapperService.PackageExecutionStart -= OnPackageExecutionStart;
        _bootstrapperService.PackageExecuteComplete -= OnPackageExecutionComplete;
        _bootstrapperService.ApplyCompleted -= OnApplyCompleted;
        _bootstrapperService.ErrorOccurred -= OnError;

        _bootstrapperService.Log(LogLevel.Verbose, $"{nameof(InstallationViewModel)} unsubscribed from events.");
    }
}
