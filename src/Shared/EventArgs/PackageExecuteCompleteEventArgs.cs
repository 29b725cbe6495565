namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// A package finished executing with the given HRESULT.
/// </summary>
public class PackageExecuteCompleteEventArgs : System.EventArgs
{
    public PackageExecuteCompleteEventArgs(string packageId, int status)
    {
        PackageId = packageId;
        Status = status;
    }

    public string PackageId { get; }
    public int Status { get; }
}
