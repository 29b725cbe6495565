// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// How important a line written to the engine log is.
/// </summary>
public enum LogLevel
{
    Standard,
    Verbose,
    Error
}
