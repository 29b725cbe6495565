using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Services.Abstractions;

namespace Bootstrapper.UI.Services.Implementations;

/// <summary>
/// Restarts the machine through the system's shutdown command.
/// </summary>
public class RestartService : IRestartService
{
    private readonly IProcessRunner _processRunner;

    public RestartService(IProcessRunner processRunner)
    {
        _processRunner = processRunner;
    }

    public void RestartNow()
    {
        _processRunner.Start("shutdown.exe", "/r /t 0");
    }
}
