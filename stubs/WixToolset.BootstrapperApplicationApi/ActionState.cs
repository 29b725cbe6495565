// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// What the plan does to a package.
/// </summary>
public enum ActionState
{
    None,
    Install,
    Repair
}
