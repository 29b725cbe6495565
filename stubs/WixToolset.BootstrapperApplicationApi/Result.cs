// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// The answer the application gives to an engine callback.
/// </summary>
public enum Result
{
    Ok,
    Cancel,
    Abort,
    Retry,
    Ignore
}
