/*
 * Backs the summary page. LoadDataCommand fills two lists from the bootstrapper's planned
 * components. Next is enabled only when at least one non-prerequisite component is to be installed
 * or modified. Execute checks for blocking processes before it starts the apply.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.Input;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels
{
    public class SummaryViewModel : Core.BaseViewModel
    {
        private readonly IBootstrapperService _bootstrapperService;
        private readonly IDialogService _dialogService;
        public IAsyncRelayCommand LoadDataCommand { get; }

        public ObservableCollection<ComponentInfoDto> ComponentsToInstall { get; } = new();
        public ObservableCollection<ComponentInfoDto> PrerequisitesToInstall { get; } = new();

        public SummaryViewModel(
            IEventAggregator eventAggregator,
            IBootstrapperService bootstrapperService,
            IDialogService dialogService)
        {
            // NextStepAction keeps this text until a language change replaces it.
            PageName = "Summary";
            PageId = Core.PageId.Summary;
            NextStepAction = "Install";

            eventAggregator.SubscribeOnPublishedThread(this);
            _bootstrapperService = bootstrapperService;
            _dialogService = dialogService;

            LoadDataCommand = new AsyncRelayCommand(LoadDataAsync);
        }

        private async Task LoadDataAsync()
        {
            try
            {
                _bootstrapperService.Log(LogLevel.Verbose, "SummaryViewModel: Loading summary data...");
                // Both lists are cleared first so that running the command again does not
                // duplicate entries.
                ComponentsToInstall.Clear();
                PrerequisitesToInstall.Clear();

                var allComponents = await _bootstrapperService.GetPlannedComponentsForInstallViewAsync();

                // A prerequisite planned for Install goes to PrerequisitesToInstall. Any other
                // component planned for Install or Modify goes to ComponentsToInstall, and that
                // includes a prerequisite planned for Modify. Every other planned action is left
                // out of both lists.
                foreach (var c in allComponents)
                {
                    if (c != null && c.IsPrerequisite && c.PlannedAction == ComponentActionState.Install)
                    {
                        PrerequisitesToInstall.Add(c);
                    }
                    else if (c.PlannedAction == ComponentActionState.Install || c.PlannedAction == ComponentActionState.Modify)
                    {
                        ComponentsToInstall.Add(c);
                    }
                }
                // CanGoFurther is computed from CanExecute and has no notification of its own, so
                // it is raised here after the lists change.
                OnPropertyChanged(nameof(CanGoFurther));
            }
            catch (System.Exception ex)
            {
                _bootstrapperService.Log(LogLevel.Error, "Failed to load summary data: " + ex.Message);
            }
        }

        public override bool CanExecute(object parameter)
        {
            return ComponentsToInstall.Any();
        }

        /// <summary>
        /// Async void as an override of the base Execute. If any of the named processes are
        /// running, they are shown to the user. Confirming repeats the whole check, and declining
        /// requests exit with a fixed code. Only a check that finds nothing running reaches
        /// ApplyAction.
        /// </summary>
        public override async void Execute()
        {
            var blockingProcessNames = await _bootstrapperService.GetProcessNamesToCheckAsync();

            if (blockingProcessNames.Any())
            {
                var runningProcesses = await _bootstrapperService.GetRunningProcessesAsync(blockingProcessNames);

                if (runningProcesses.Any())
                {
                    var userConfirmedRetry = await _dialogService.ShowCloseAppsDialogAsync(runningProcesses);

                    if (userConfirmedRetry)
                    {
                        Execute();
                        return;
                    }
                    else
                    {
                        _bootstrapperService.RequestExit(1602);
                        return;
                    }
                }
            }

            _bootstrapperService.ApplyAction();
        }

        public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
        {
            NextStepAction = GetResourceValueById("IDS_INSTALL");
            return Task.CompletedTask;
        }
    }
}
