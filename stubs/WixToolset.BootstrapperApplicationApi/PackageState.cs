// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// Whether a package is on the machine.
/// </summary>
public enum PackageState
{
    Absent,
    Present
}
