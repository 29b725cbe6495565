/*
 * Declares the wizard's side of the bootstrapper application. Properties expose how the bundle was
 * launched and its data. Events carry engine progress to the pages, and request methods pass the
 * user's choices on. The bootstrapper application calls the Raise methods from its engine
 * callbacks to fire those events.
 */
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using WixToolset.BootstrapperApplicationApi;
using ErrorEventArgs = Bootstrapper.Shared.EventArgs.ErrorEventArgs;

namespace Bootstrapper.Shared.Services;

/// <summary>
/// The wizard's view of the bootstrapper application: requests go to it, and it raises its
/// notifications back through the Raise methods.
/// </summary>
public interface IBootstrapperService
{
    ResumeType InitialResumeType { get; }
    LaunchAction InitialAction { get; }
    IBootstrapperApplicationData BootstrapperApplicationData { get; }
    string? BundleName { get; }

    event EventHandler<ApplyCompleteEventArgs>? ApplyCompleted;
    event EventHandler<ErrorEventArgs>? ErrorOccurred;
    event EventHandler<PackageExecutionStartEventArgs>? PackageExecutionStart;
    event EventHandler<PackageExecuteCompleteEventArgs>? PackageExecuteComplete;
    /// <summary>
    /// A handler must set Result and then call Set on SignalEvent, because the raising callback
    /// blocks the engine's apply thread until it is signaled.
    /// </summary>
    event EventHandler<RestartPromptEventArgs>? RestartRequested;

    void Log(LogLevel level, string message);
    Task<bool> PlanActionAsync(LaunchAction action);
    void ApplyAction();
    void SetPackageRequestedAction(string packageId, ComponentActionState action, bool fromUser);
    FinalInstallationState GetFinalInstallationState();
    bool GetLastApplyResult();
    bool WasRestartRequired();
    int? GetLastApplyResultCode();
    Task<List<ComponentInfoDto>> GetComponentsForUiAsync();
    Task<List<ComponentInfoDto>> GetFailedComponentsInfoAsync();
    Task<List<ComponentInfoDto>> GetPlannedComponentsForInstallViewAsync();
    void RequestCancel();
    void NotifyUserCancellation();
    void RequestExit(int exitCode);
    void ShowMessageAndExit(string messageResourceId, string title, int exitCode);
    void SetInstallVariable(string variableName, string value);
    string GetVariableString(string stringVariableName);
    Task<string> GetVariableStringAsync(string stringVariableName);
    Task<double> GetRequiredDiskSpaceAsync();
    Task<bool> IsComponentRequestedForInstallOrRepairAsync(string packageId);
    Task<bool> CreateLogPackageAsync(string destinationPath);
    Task<List<string>> GetProcessNamesToCheckAsync();
    Task<List<string>> GetRunningProcessesAsync(IEnumerable<string> processNames);
    Task<bool> DoesFolderExistAsync(string folderName);
    Task<string> GetFolderPathAsync(string folderName);
    Task<long> GetAvailableDiskSpaceAsync(string path);
    Task SetInstallPathAsync(string path);

    /// <summary>
    /// Called with the apply's HRESULT, or with the engine's user-exit HRESULT and success false
    /// when the user cancels before apply.
    /// </summary>
    void RaiseApplyCompleted(bool success, bool restartRequired, string errorMessage, int hResult);
    /// <summary>
    /// The bootstrapper application raises the flow state before the matching RaiseApplyCompleted
    /// call.
    /// </summary>
    void RaiseInstallFlowStateChanged(InstallFlowState newState);
    void RaisePlanCompleted(bool success, string errorMessage);
    /// <summary>
    /// Raised after the package's ExecutionStatus has been updated.
    /// </summary>
    void RaisePackageExecutionStart(PackageExecutionStartEventArgs args);
    void RaisePackageExecuteComplete(PackageExecuteCompleteEventArgs args);
    void RaiseRestartRequested(RestartPromptEventArgs args);
}
