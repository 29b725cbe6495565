namespace Bootstrapper.Shared.Enums;

/// <summary>
/// Where the bootstrapper application stands in the install flow.
/// </summary>
public enum InstallFlowState
{
    Idle,
    Applying,
    ApplySucceeded,
    ApplyFailed,
    ApplyCanceled
}
