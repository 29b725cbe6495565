namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// The outcome of the plan phase.
/// </summary>
public class PlanCompleteEventArgs : System.EventArgs
{
    public PlanCompleteEventArgs(bool success, string errorMessage)
    {
        Success = success;
        ErrorMessage = errorMessage;
    }

    public bool Success { get; }
    public string ErrorMessage { get; }
}
