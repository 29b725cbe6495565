namespace Bootstrapper.Shared.Enums;

/// <summary>
/// Outcome of one environment check; Failure blocks the installation.
/// </summary>
public enum ValidationStatus
{
    Checked,
    CheckedWarning,
    Failure
}
