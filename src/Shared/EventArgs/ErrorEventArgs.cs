namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// An error reported by the bootstrapper application.
/// </summary>
public class ErrorEventArgs : System.EventArgs
{
    public ErrorEventArgs(int errorCode, string errorMessage)
    {
        ErrorCode = errorCode;
        ErrorMessage = errorMessage;
    }

    public int ErrorCode { get; }
    public string ErrorMessage { get; }
}
