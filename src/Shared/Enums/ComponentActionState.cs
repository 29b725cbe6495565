namespace Bootstrapper.Shared.Enums;

/// <summary>
/// What is requested or planned for a package; Keep leaves it as it is.
/// </summary>
public enum ComponentActionState
{
    Keep,
    Install,
    Modify,
    Repair,
    Upgrade
}
