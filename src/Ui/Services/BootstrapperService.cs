/*
 * Connects the WPF user interface to the bootstrapper application. Requests go out through the
 * engine manager or the bootstrapper application instance, and notifications come back as .NET
 * events raised on the UI dispatcher. Most query wrappers run the call on the thread pool with
 * Task.Run and turn any exception into a logged default value: an empty list or string, false, 0
 * or -1. Apply results and the last install flow state are stored in fields when notifications
 * arrive, so later synchronous queries read them. PlanActionAsync and RaisePlanCompleted share a
 * pending task under the key "Plan", which turns the plan callback into an awaitable result.
 */
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Services.Abstractions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using WixToolset.BootstrapperApplicationApi;
using ErrorEventArgs = Bootstrapper.Shared.EventArgs.ErrorEventArgs;
using LogLevel = WixToolset.BootstrapperApplicationApi.LogLevel;

namespace Bootstrapper.UI.Services
{
    /// <summary>
    /// UI-side proxy for the IBootstrapperService interface.
    /// </summary>
    public class BootstrapperService : IBootstrapperService
    {
        /// <summary>
        /// Source of manifest data, component lists and most queries. It is the only dependency the
        /// constructor checks for null.
        /// </summary>
        private readonly IBootstrapperAppApi _baInstance;
        /// <summary>
        /// Handles Plan, Apply, variable access and engine logging. PlanActionAsync goes through
        /// _baInstance instead.
        /// </summary>
        private readonly IEngineManager _engineManager;
        private readonly IDispatcherService _dispatcherService;
        private readonly ILocalizationService _localizationService;
        private readonly IDialogService _dialogService;

        /// <summary>
        /// Pending awaitable operations keyed by name. The shown code uses only "Plan":
        /// PlanActionAsync adds it, and RaisePlanCompleted or a failed plan removes it. Because
        /// both sides remove with TryRemove, only one of them can complete or discard a given task.
        /// </summary>
        private readonly ConcurrentDictionary<string, TaskCompletionSource<bool>> _pendingOperations = new ConcurrentDictionary<string, TaskCompletionSource<bool>>();
        /// <summary>
        /// RaiseApplyCompleted writes these on the calling thread before it queues the UI
        /// notification. Queries made afterwards see the new values even while the handlers are
        /// still waiting to run.
        /// </summary>
        private bool _lastApplySuccess;
        private bool _lastRestartRequired;
        public bool GetLastApplyResult() { Log(LogLevel.Verbose, $"UI: Querying for last apply result. Returning: {_lastApplySuccess}"); return _lastApplySuccess; }

        /// <summary>
        /// Latest state passed to RaiseInstallFlowStateChanged. GetFinalInstallationState derives
        /// its result from it.
        /// </summary>
        private InstallFlowState _lastKnownBaState;
        public bool WasRestartRequired()
        {
            Log(LogLevel.Verbose, $"UI: Querying for last restart required status. Returning: {_lastRestartRequired}");
            return _lastRestartRequired;
        }

        /// <summary>
        /// Stores the outcome, then raises ApplyCompleted on the UI thread. Exceptions thrown by
        /// handlers are logged and do not reach the dispatcher.
        /// </summary>
        public void RaiseApplyCompleted(bool success, bool restartRequired, string errorMessage, int hResult)
        {
            _lastApplySuccess = success;
            _lastRestartRequired = restartRequired;
            // A restart requirement overrides the engine result with 3010, so callers of
            // GetLastApplyResultCode see that code whenever a reboot is pending, even if hResult
            // was zero.
            _lastApplyResultCode = _lastRestartRequired ? 3010 : hResult;
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Standard, $"BA -> UI: Raising ApplyCompleted (Success={success}, RestartRequired={restartRequired})");
                try
                {
                    ApplyCompleted?.Invoke(this, new ApplyCompleteEventArgs(success, restartRequired, errorMessage));
                    // Makes WPF re-evaluate CanExecute on its commands, so buttons reflect the
                    // finished apply without waiting for user input.
                    CommandManager.InvalidateRequerySuggested();
                }
                catch (Exception ex) { Log(LogLevel.Error, "Exception in ApplyCompleted UI handler: " + ex.Message); }
            });
        }

        public BootstrapperService(
            IBootstrapperAppApi baInstance,
            IDispatcherService dispatcherService,
            IEngineManager engineManager,
            ILocalizationService localizationService,
            IDialogService dialogService)
        {
            _baInstance = baInstance ?? throw new ArgumentNullException(nameof(baInstance));
            _dispatcherService = dispatcherService;
            _engineManager = engineManager;
            _localizationService = localizationService;
            _dialogService = dialogService;

            // These values are read from the bootstrapper application once, at construction, and
            // the properties below never change afterwards.
            BootstrapperApplicationData = baInstance.BaManifest;
            InitialResumeType = baInstance.Command.Resume;
            InitialAction = baInstance.Command.Action;


            Log(LogLevel.Verbose, "BootstrapperService (UI Proxy) created and initialized.");
        }

        public ResumeType InitialResumeType { get; }
        public WixToolset.BootstrapperApplicationApi.LaunchAction InitialAction { get; }
        public IBootstrapperApplicationData BootstrapperApplicationData { get; }
        /// <summary>
        /// Null when the manifest or its bundle entry is missing.
        /// </summary>
        public string? BundleName => BootstrapperApplicationData?.Bundle?.Name;

        #region Directions: UI -> BA (Requests)

        /// <summary>
        /// Starts planning and returns without waiting for it. A failure to start is reported
        /// through ErrorOccurred, and the plan result arrives later through RaisePlanCompleted.
        /// </summary>
        public void PlanAction(WixToolset.BootstrapperApplicationApi.LaunchAction action)
        {
            Log(LogLevel.Standard, $"UI -> BA: Requesting PlanAction({action})");
            try
            {
                _engineManager.Plan(action);
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error during Engine.Plan: " + ex.Message);
                RaiseErrorOccurred(ex.HResult, "Failed to start planning: " + ex.Message);
            }
        }

        public void ApplyAction()
        {
            Log(LogLevel.Standard, "UI -> BA: Requesting Apply phase start...");

            // Stays IntPtr.Zero when no loaded main window exists, and Engine.Apply is then called
            // with no owner window.
            var ownerHwnd = IntPtr.Zero;

            try
            {
                // Invoke runs synchronously on the UI thread, because the window and its handle
                // can only be used there. EnsureHandle creates the handle if the window does not
                // have one yet.
                _dispatcherService.Invoke(() =>
                {
                    if (Application.Current?.MainWindow is { IsLoaded: true } mainWindow)
                        ownerHwnd = new WindowInteropHelper(mainWindow).EnsureHandle();
                });
                Log(LogLevel.Verbose, $"Calling Engine.Apply() with HWND: {ownerHwnd}");
                _engineManager.Apply(ownerHwnd);
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error during ApplyAction execution: " + ex.Message);
                RaiseErrorOccurred(ex.HResult, "Failed to start the installation process: " + ex.Message);
            }
        }

        /// <summary>
        /// Forwards a package state request straight to the bootstrapper application, with no
        /// logging or exception handling here.
        /// </summary>
        public void SetPackageRequestedAction(string packageId, ComponentActionState action, bool fromUser)
        {
            _baInstance.ProcessSetComponentStateRequest(packageId, action, fromUser);
        }

        /// <summary>
        /// The checks run in order: cancellation first, then component failures, then the cached
        /// state. For example, state ApplySucceeded with one Failed component gives Failure, and
        /// any state other than ApplySucceeded or ApplyCanceled also gives Failure.
        /// </summary>
        public FinalInstallationState GetFinalInstallationState()
        {

            if (_lastKnownBaState == InstallFlowState.ApplyCanceled)
            {
                return FinalInstallationState.Canceled;
            }

            var components = _baInstance.GetComponents();
            if (components.Any(c => c.ExecutionStatus == ComponentExecutionStatus.Failed))
            {
                return FinalInstallationState.Failure;
            }

            return _lastKnownBaState switch
            {
                InstallFlowState.ApplySucceeded => FinalInstallationState.Success,
                InstallFlowState.ApplyCanceled => FinalInstallationState.Canceled,
                _ => FinalInstallationState.Failure,
            };
        }

        /// <summary>
        /// These two list queries do not catch exceptions, so an error surfaces through the
        /// returned task instead of an empty list.
        /// </summary>
        public Task<List<ComponentInfoDto>> GetComponentsForUiAsync()
        {
            return Task.Run(() => _baInstance.GetVisibleComponentsForUi());
        }

        public Task<List<ComponentInfoDto>> GetComponentsAsync()
        {
            return Task.Run(() => _baInstance.GetComponents());
        }

        /// <summary>
        /// On error the exception is logged and an empty list is returned, the same result as when
        /// no component failed.
        /// </summary>
        public async Task<List<ComponentInfoDto>> GetFailedComponentsInfoAsync()
        {
            Log(LogLevel.Verbose, "UI -> BA: Requesting failed components info...");
            try
            {
                var failedInfo = await Task.Run(() => _baInstance.GetFailedComponentsInfo());
                Log(LogLevel.Verbose, $"BA -> UI: Received info about {failedInfo.Count} failed components.");
                return failedInfo;
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error getting failed components info from BA: " + ex.Message);
                return new List<ComponentInfoDto>();
            }
        }

        public async Task<List<ComponentInfoDto>> GetPlannedComponentsForInstallViewAsync()
        {
            Log(LogLevel.Standard, "UI -> BA: Requesting planned components for installation view...");
            try
            {
                var plannedComponents = await Task.Run(() => _baInstance.GetPlannedComponentsForUi());
                Log(LogLevel.Standard, $"BA -> UI: Received {plannedComponents.Count} planned components.");
                return plannedComponents;
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error getting planned components from BA: " + ex.Message);
                return new List<ComponentInfoDto>();
            }
        }

        /// <summary>
        /// Null until RaiseApplyCompleted has run. After that it is 3010 when a restart is
        /// required, otherwise the hResult passed in.
        /// </summary>
        public int? GetLastApplyResultCode()
        {
            Log(LogLevel.Verbose, $"UI: Querying for last apply result code. Returning: {_lastApplyResultCode?.ToString() ?? "null"}");
            return _lastApplyResultCode;
        }

        /// <summary>
        /// Returns an empty string when the call throws.
        /// </summary>
        public async Task<string> GetBootstrapperDirectoryAsync()
        {
            Log(LogLevel.Verbose, "UI -> BA: Requesting bootstrapper directory...");
            try
            {
                return await Task.Run(() => _baInstance.GetBootstrapperDirectory());
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error getting bootstrapper directory from BA: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Only forwards the request and returns nothing.
        /// </summary>
        public void RequestCancel()
        {
            Log(LogLevel.Standard, "UI -> BA: User requested to cancel the Apply phase.");
            _baInstance.ProcessUserCancelRequest();
        }


        private int? _lastApplyResultCode;

        /// <summary>
        /// Shutdown is queued through the dispatcher service, so this method returns before the
        /// application exits. An exception thrown while queueing is logged and swallowed.
        /// </summary>
        public void RequestExit(int exitCode)
        {
            Log(LogLevel.Standard, $"UI -> BA: Requesting Exit with code {exitCode}.");
            try
            {
                _dispatcherService.InvokeAsync(() =>
                {
                    Application.Current?.Shutdown(exitCode);
                });
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Failed to request exit: " + ex.Message);
            }
        }

        /// <summary>
        /// Each message is prefixed with "[UI]" so UI entries stand out in the engine log. Nothing
        /// is logged when _engineManager is null.
        /// </summary>
        public void Log(LogLevel level, string message)
        {
            _engineManager?.LogToEngine(level, "[UI] " + message);
        }

        public void NotifyUserCancellation()
        {
            Log(LogLevel.Standard, "UI -> BA: Notifying about user cancellation.");
            _baInstance.ProcessUserCancellation();
        }

        #endregion

        #region Events: BA -> UI (Notifications)

        public event EventHandler<ApplyCompleteEventArgs>? ApplyCompleted;
        public event EventHandler<ErrorEventArgs>? ErrorOccurred;
        public event EventHandler<InstallFlowState>? InstallFlowStateChanged;
        public event EventHandler<PlanCompleteEventArgs>? PlanCompleted;
        public event EventHandler<(string packageId, PackageState state)> PackageDetected;
        public event EventHandler<PackageExecutionStartEventArgs>? PackageExecutionStart;
        public event EventHandler<PackageExecuteCompleteEventArgs>? PackageExecuteComplete;
        public event EventHandler<RestartPromptEventArgs>? RestartRequested;

        /// <summary>
        /// Queues the error onto the UI thread. The code is logged as eight hex digits, so a
        /// negative HResult such as -1 appears as 0xFFFFFFFF.
        /// </summary>
        public void RaiseErrorOccurred(int errorCode, string errorMessage)
        {
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Error, $"BA -> UI: Raising ErrorOccurred (Code=0x{errorCode:X8}, Msg='{errorMessage}')");
                try
                {
                    ErrorOccurred?.Invoke(this, new ErrorEventArgs(errorCode, errorMessage));
                    CommandManager.InvalidateRequerySuggested();
                }
                catch (Exception ex) { Log(LogLevel.Error, "Exception in ErrorOccurred UI handler: " + ex.Message); }
            });
        }

        public void RaiseInstallFlowStateChanged(InstallFlowState newState)
        {
            // Stored before the event is queued, so GetFinalInstallationState sees the new state
            // at once, even if handlers have not run yet.
            _lastKnownBaState = newState;
            _dispatcherService.InvokeAsync(() =>
            {
                InstallFlowStateChanged?.Invoke(this, newState);
            });
        }

        public void RaisePlanCompleted(bool success, string errorMessage)
        {
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Verbose, $"BA -> UI: Raising PlanCompleted (Success={success})");

                // Completes a waiting PlanActionAsync before the event handlers run. If that call
                // already timed out and removed its entry, nothing is completed here and only the
                // event is raised.
                if (_pendingOperations.TryRemove("Plan", out var tcs))
                {
                    Log(LogLevel.Verbose, "Completing pending PlanActionAsync task.");
                    tcs.SetResult(success);
                }

                PlanCompleted?.Invoke(this, new PlanCompleteEventArgs(success, errorMessage));
            });
        }

        public void RaisePackageDetected(string packageId, PackageState state)
        {
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Verbose, $"BA -> UI: Raising PackageDetected event for '{packageId}', State={state}");
                try
                {
                    PackageDetected?.Invoke(this, (packageId, state));
                }
                catch (Exception ex)
                {
                    Log(LogLevel.Error, "Exception during PackageDetected event invocation in UI: " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Null arguments are dropped here, so handlers never receive null.
        /// </summary>
        public void RaisePackageExecutionStart(PackageExecutionStartEventArgs args)
        {
            if (args == null)
                return;

            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Standard, "BA -> UI: Raising PackageExecutionStart for '" + args.PackageId + "'");
                try
                {
                    PackageExecutionStart?.Invoke(this, args);
                }
                catch (Exception ex) { Log(LogLevel.Error, "Exception in PackageExecutionStart UI handler: " + ex.Message); }
            });
        }

        public void RaisePackageExecuteComplete(PackageExecuteCompleteEventArgs args)
        {
            if (args == null)
                return;

            _dispatcherService.InvokeAsync(() =>
            {
                // Status is logged in hexadecimal without padding; for example, 3010 prints as
                // 0xBC2.
                Log(LogLevel.Standard, $"BA -> UI: Raising PackageExecuteComplete for '{args.PackageId}', Status=0x{args.Status:X}");
                try
                {
                    PackageExecuteComplete?.Invoke(this, args);
                }
                catch (Exception ex) { Log(LogLevel.Error, "Exception in PackageExecuteComplete UI handler: " + ex.Message); }
            });
        }

        public void RaiseRestartRequested(RestartPromptEventArgs args)
        {
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Standard, "BA -> UI: Raising RestartRequested event.");
                RestartRequested?.Invoke(this, args);
            });
        }

        /// <summary>
        /// A failure is logged and swallowed, and the caller gets no signal that the variable was
        /// not set.
        /// </summary>
        public void SetInstallVariable(string variableName, string value)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Setting variable '{variableName}' to '{value}'.");
            try
            {
                _engineManager.SetStringVariable(variableName, value);
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Failed to set variable '{variableName}': {ex.Message}");
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread and wraps the result in an already completed
        /// task.
        /// </summary>
        public Task<string> GetVariableStringAsync(string stringVariableName)
        {
            return Task.FromResult(GetVariableString(stringVariableName));
        }

        /// <summary>
        /// Returns null when the engine call throws.
        /// </summary>
        public string GetVariableString(string stringVariableName)
        {
            try
            {
                return _engineManager.GetVariableString(stringVariableName);
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Failed to get variable '{stringVariableName}': {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// A failed calculation returns 0, the same value as needing no space.
        /// </summary>
        public async Task<double> GetRequiredDiskSpaceAsync()
        {
            Log(LogLevel.Verbose, "UI -> BA: Requesting required disk space calculation...");
            try
            {
                var requiredSpace = await Task.Run(() => _baInstance.CalculateRequiredDiskSpace());
                Log(LogLevel.Standard, $"BA -> UI: Calculated required disk space is {requiredSpace} bytes.");
                return requiredSpace;
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error getting required disk space from BA: " + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns false when the query throws, the same value as a package that is not requested.
        /// </summary>
        public async Task<bool> IsComponentRequestedForInstallOrRepairAsync(string packageId)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Querying requested state for '{packageId}'...");
            try
            {
                return await Task.Run(() => _baInstance.IsComponentRequestedForInstallOrRepair(packageId));
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error querying requested state for '{packageId}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Reports false both when the bootstrapper application returns false and when the call
        /// throws.
        /// </summary>
        public async Task<bool> CreateLogPackageAsync(string destinationPath)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Requesting log package creation at '{destinationPath}'.");
            try
            {
                return await Task.Run(() => _baInstance.CreateLogPackage(destinationPath));
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error requesting log package creation from BA: {ex.Message}");
                return false;
            }
        }

        #endregion

        #region Async Wrappers

        /// <summary>
        /// Registers the task before calling PlanAction, so a fast completion callback still finds
        /// it. The task uses RunContinuationsAsynchronously, so SetResult inside RaisePlanCompleted
        /// does not run this method's continuation inline on the UI thread. If no result arrives
        /// within two minutes, WaitAsync throws, the entry is removed and false is returned. A
        /// later call replaces the entry, and then only the most recent request is completed by
        /// RaisePlanCompleted.
        /// </summary>
        public async Task<bool> PlanActionAsync(WixToolset.BootstrapperApplicationApi.LaunchAction action)
        {
            Log(LogLevel.Standard, $"UI -> BA: Requesting async plan for action: {action}");
            var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pendingOperations["Plan"] = tcs;
            try
            {
                _baInstance.PlanAction(action);

                using var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromMinutes(2));
                return await tcs.Task.WaitAsync(cts.Token);
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error during async plan: {ex.Message}");
                _pendingOperations.TryRemove("Plan", out _);
                return false;
            }
        }

        /// <summary>
        /// The whole sequence runs on the UI thread: the message is shown first, and RequestExit is
        /// called only after ShowMessageBox returns.
        /// </summary>
        public void ShowMessageAndExit(string messageResourceId, string title, int exitCode)
        {
            _dispatcherService.InvokeAsync(() =>
            {
                Log(LogLevel.Verbose, $"BA -> UI: Displaying final message and requesting exit. Title: '{title}'");

                // messageResourceId is looked up as a localized string, while title is shown
                // exactly as passed in.
                var message = _localizationService.GetString(messageResourceId);

                _dialogService.ShowMessageBox(
                    message,
                    title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error
                );

                RequestExit(exitCode);
            });
        }

        /// <summary>
        /// Returns an empty list when the call throws.
        /// </summary>
        public async Task<List<string>> GetProcessNamesToCheckAsync()
        {
            Log(LogLevel.Verbose, "UI -> BA: Requesting process names to check...");
            try
            {
                return await Task.Run(() => _baInstance.GetProcessNamesToCheck());
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error getting process names from BA: " + ex.Message);
                return [];
            }
        }

        /// <summary>
        /// Returns an empty list when the check throws, the same result as finding no running
        /// processes.
        /// </summary>
        public async Task<List<string>> GetRunningProcessesAsync(IEnumerable<string> processNames)
        {
            Log(LogLevel.Verbose, "UI -> BA: Requesting check for running processes...");
            try
            {
                return await Task.Run(() => _baInstance.GetRunningProcesses(processNames));
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, "Error checking running processes in BA: " + ex.Message);
                return [];
            }
        }
        /// <summary>
        /// Returns false when the check throws, the same value as a missing folder.
        /// </summary>
        public async Task<bool> DoesFolderExistAsync(string folderName)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Checking if folder '{folderName}' exists...");
            try
            {
                return await Task.Run(() => _baInstance.DoesFolderExist(folderName));
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error checking folder existence: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when the lookup throws.
        /// </summary>
        public async Task<string> GetFolderPathAsync(string folderName)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Requesting path for folder '{folderName}'...");
            try
            {
                return await Task.Run(() => _baInstance.GetFolderPath(folderName));
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error getting folder path: {ex.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns -1 on failure, which keeps an error apart from a real zero amount of free space.
        /// </summary>
        public async Task<long> GetAvailableDiskSpaceAsync(string path)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Requesting available disk space for path: '{path}'");
            try
            {
                var freeSpace =
                    await Task.Run(() => { return _baInstance.GetAvailableDiskSpace(path); });
                Log(LogLevel.Verbose, $"BA -> UI: Available disk space for '{path}' is {freeSpace} bytes.");
                return freeSpace;
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error getting available disk space from BA: {ex.Message}");
                return -1;
            }
        }

        /// <summary>
        /// Unlike the other wrappers, this one logs and then rethrows, so callers must handle a
        /// failed path update.
        /// </summary>
        public async Task SetInstallPathAsync(string path)
        {
            Log(LogLevel.Verbose, $"UI -> BA: Requesting to set install path to '{path}'.");
            try
            {
                await Task.Run(() => { _baInstance.UpdateInstallationPath(path); });
            }
            catch (Exception ex)
            {
                Log(LogLevel.Error, $"Error setting install path in BA: {ex.Message}");
                throw;
            }
        }

        #endregion
    }
}
