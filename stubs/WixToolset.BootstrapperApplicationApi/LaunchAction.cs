// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// The action the bundle is run for.
/// </summary>
public enum LaunchAction
{
    Install
}
