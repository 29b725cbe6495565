namespace Bootstrapper.Shared.Enums;

/// <summary>
/// Progress of one package during apply.
/// </summary>
public enum ComponentExecutionStatus
{
    Pending,
    Caching,
    Executing,
    Completed,
    Failed
}
