using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// The engine asks whether to restart; it waits on SignalEvent for the user's Result.
/// </summary>
public class RestartPromptEventArgs : System.EventArgs
{
    public Result Result { get; set; }
    public ManualResetEvent SignalEvent { get; } = new(false);
}
