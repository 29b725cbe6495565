using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Shared.Services;

/// <summary>
/// What the bootstrapper application offers the wizard: the bundle's packages, the user's
/// choices and the machine facts it needs.
/// </summary>
public interface IBootstrapperAppApi
{
    IBootstrapperApplicationData BaManifest { get; }
    IBootstrapperCommand Command { get; }

    List<ComponentInfoDto> GetComponents();
    List<ComponentInfoDto> GetVisibleComponentsForUi();
    List<ComponentInfoDto> GetPlannedComponentsForUi();
    List<ComponentInfoDto> GetFailedComponentsInfo();
    void ProcessSetComponentStateRequest(string packageId, ComponentActionState action, bool fromUser);
    bool IsComponentRequestedForInstallOrRepair(string packageId);
    /// <summary>
    /// Bytes needed by the packages that are chosen.
    /// </summary>
    double CalculateRequiredDiskSpace();
    void PlanAction(LaunchAction action);
    /// <summary>
    /// Cancels a running apply: the next engine callback answers cancel.
    /// </summary>
    void ProcessUserCancelRequest();
    /// <summary>
    /// Ends the run as canceled before apply.
    /// </summary>
    void ProcessUserCancellation();
    void UpdateInstallationPath(string path);
    long GetAvailableDiskSpace(string path);
    string GetBootstrapperDirectory();
    bool DoesFolderExist(string folderName);
    string GetFolderPath(string folderName);
    List<string> GetProcessNamesToCheck();
    List<string> GetRunningProcesses(IEnumerable<string> processNames);
    bool CreateLogPackage(string destinationPath);
}
