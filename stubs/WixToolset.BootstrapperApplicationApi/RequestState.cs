// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// What the application asks the engine to make of a package when planning.
/// </summary>
public enum RequestState
{
    None,
    Present
}
