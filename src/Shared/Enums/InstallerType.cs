namespace Bootstrapper.Shared.Enums;

/// <summary>
/// Selects the page sequence of the wizard.
/// </summary>
public enum InstallerType
{
    Full,
    Cps,
    ReportingConsole
}
