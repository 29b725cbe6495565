// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// What the engine was started to do.
/// </summary>
public interface IBootstrapperCommand
{
    LaunchAction Action { get; }
    ResumeType Resume { get; }
}
