// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// Why the engine runs again: a fresh start, after a reboot, or after an interrupted run.
/// </summary>
public enum ResumeType
{
    None,
    Interrupted,
    Reboot,
    RebootPending
}
