/*
 * Immutable outcome of apply: the constructor fixes success, the restart flag and the error text,
 * which is null on success.
 */
namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// The outcome of the apply phase.
/// </summary>
public class ApplyCompleteEventArgs : System.EventArgs
{
    public ApplyCompleteEventArgs(bool success, bool restartRequired, string errorMessage)
    {
        Success = success;
        RestartRequired = restartRequired;
        ErrorMessage = errorMessage;
    }

    public bool Success { get; }
    public bool RestartRequired { get; }
    public string ErrorMessage { get; }
}
