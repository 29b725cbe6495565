namespace Bootstrapper.Shared.Services;

/// <summary>
/// Restarts the machine.
/// </summary>
public interface IRestartService
{
    void RestartNow();
}
