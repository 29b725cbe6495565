namespace Bootstrapper.Shared.EventArgs;

/// <summary>
/// A package starts to execute.
/// </summary>
public class PackageExecutionStartEventArgs : System.EventArgs
{
    public PackageExecutionStartEventArgs(string packageId)
    {
        PackageId = packageId;
    }

    public string PackageId { get; }
}
