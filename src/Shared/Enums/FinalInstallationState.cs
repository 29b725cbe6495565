namespace Bootstrapper.Shared.Enums;

/// <summary>
/// How the whole run ended, as the finish page shows it.
/// </summary>
public enum FinalInstallationState
{
    Success,
    Failure,
    Canceled
}
