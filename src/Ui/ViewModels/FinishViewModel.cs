using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the Finish page.
/// Works with the final state set by the BootstrapperService.
/// </summary>
public class FinishViewModel : BaseViewModel
{
    private readonly IBootstrapperService _bootstrapperService;
    private readonly IDialogService _dialogService;
    private readonly IRestartService _restartService;
    // Properties for binding from XAML
    // Determines whether to show the list of failed components
    public bool ShowFailedComponentsList => FinalInstallationState == FinalInstallationState.Failure;

    /// <summary>
    /// List of failed components to display in the UI.
    /// </summary>
    public ObservableCollection<ComponentInfoDto> FailedComponents { get; } = [];

    // Command for exporting logs
    public ICommand SaveLogsCommand { get; }

    // Command for loading data
    public IAsyncRelayCommand LoadDataCommand { get; }

    /// <summary>
    /// Subscribes and starts loading inside the constructor, so FailedComponents and
    /// FinalInstallationState may still be empty when the view first binds.
    /// </summary>
    public FinishViewModel(IEventAggregator eventAggregator, IBootstrapperService bootstrapperService, IDialogService dialogService, IRestartService restartService)
    {
        _bootstrapperService = bootstrapperService;
        _dialogService = dialogService;
        _restartService = restartService;

        PageName = "Finish";
        PageId = PageId.Finish;
        NextStepAction = "Finish";

        // Command to load data
        LoadDataCommand = new AsyncRelayCommand(LoadDataAsync);
        // Command to export logs
        SaveLogsCommand = new AsyncRelayCommand(ExecuteSaveLogsAsync);

        // Subscribe to events
        eventAggregator.SubscribeOnPublishedThread(this);

        // Start data loading
        LoadDataCommand.Execute(null);
    }


    // Method to load data when the page becomes active
    private async Task LoadDataAsync()
    {
        try
        {
            _bootstrapperService.Log(LogLevel.Verbose, $"{nameof(FinishViewModel)}: Loading final state data...");

            // Clear before refilling, because the page can load more than once and the failed list
            // must not pile up.
            FailedComponents.Clear();

            // Get the final operation results through the service
            FinalInstallationState = _bootstrapperService.GetFinalInstallationState();
            // FinalInstallationState is a plain auto-property, so the view only sees the new value
            // through this explicit notification.
            OnPropertyChanged(nameof(FinalInstallationState));

            // Load the list of failed components (if any)
            if (FinalInstallationState == FinalInstallationState.Failure)
            {
                // Failed components are fetched only in the Failed state, so in every other state
                // the list stays empty.
                var failedComponents = await _bootstrapperService.GetFailedComponentsInfoAsync();
                foreach (var component in failedComponents)
                {
                    FailedComponents.Add(component);
                }
            }

            // ShowFailedComponentsList is computed from FinalInstallationState and raises nothing
            // by itself, so it is notified here after the list is filled.
            OnPropertyChanged(nameof(ShowFailedComponentsList));
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed, so the page still shows, with whatever state was
            // set before the failure.
            _bootstrapperService.Log(LogLevel.Error, $"Failed to load finish data: {ex.Message}");
        }
    }

    // Handler for saving logs (command implementation)
    private async Task ExecuteSaveLogsAsync()
    {
        try
        {
            _bootstrapperService.Log(LogLevel.Verbose, "Save logs requested by user.");

            // Generate a suggested file name
            var suggestedFileName = _bootstrapperService.BootstrapperApplicationData.Bundle.Name.Replace(" ", "_") + "_logs.zip";

            // Show the dialog through the service
            var savePath = await _dialogService.ShowSaveFileDialogAsync(
                title: "Save installation logs",
                suggestedFileName: suggestedFileName,
                filter: "Zip file (*.zip)|*.zip");

            // A null or empty path means the user cancelled the dialog, and nothing is written.
            if (!string.IsNullOrEmpty(savePath))
            {
                // Package and save through the service
                bool success = await _bootstrapperService.CreateLogPackageAsync(savePath);

                if (success)
                {
                    MessageBox.Show($"The logs have been successfully saved to the file: {savePath}");
                }
                else
                {
                    MessageBox.Show("Unable to save logs.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                _bootstrapperService.Log(LogLevel.Verbose, "User cancelled save logs dialog.");
            }
        }
        catch (Exception ex)
        {
            _bootstrapperService.Log(LogLevel.Error, $"Error during SaveLogs: {ex.Message}");
        }
    }

    public FinalInstallationState FinalInstallationState { get; set; }

    // Execute method for the "Close" button - called automatically on NextStepAction
    public override async void Execute()
    {
        // A missing apply result code is treated as exit code 0.
        int exitCode = _bootstrapperService.GetLastApplyResultCode() ?? 0;
        bool restartRequired = _bootstrapperService.WasRestartRequired();
        bool overallSuccess = _bootstrapperService.GetLastApplyResult();

        // The restart prompt appears only when apply succeeded and a restart is required; a failed
        // run just exits, even if a restart was flagged.
        if (overallSuccess && restartRequired)
        {
            string title = GetResourceValueById("IDS_RESTART_REQUIRED");
            string message = GetResourceValueById("IDS_RESTART_REQUIRED_QUESTION");

            var answer = await _dialogService.ShowConfirmationAsync(title, message);

            if (answer == MessageBoxResult.Yes)
            {
                _bootstrapperService.Log(LogLevel.Verbose, "User chose to restart now.");
                // The exit is requested before the restart, so the exit code is passed on whatever
                // the restart does next.
                _bootstrapperService.RequestExit(exitCode);
                _restartService.RestartNow();
            }
            else
            {
                _bootstrapperService.Log(LogLevel.Verbose, "User chose to restart later.");
                _bootstrapperService.RequestExit(exitCode);
            }
        }
        else
        {
            _bootstrapperService.RequestExit(exitCode);
        }
    }

    // Reaction to language change - updating NextStepAction
    public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
    {
        // The Close button label is re-read on each language change, replacing the constructor's
        // fixed "Finish".
        NextStepAction = BaseViewModel.GetResourceValueById("IDS_CLOSE");
        return Task.CompletedTask;
    }
}
