// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// What the bundle tells the application about itself.
/// </summary>
public interface IBootstrapperApplicationData
{
    IBundleInfo Bundle { get; }
}

/// <summary>
/// The bundle's own details.
/// </summary>
public interface IBundleInfo
{
    string Name { get; }
}
