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
/// The bundle's own details and its packages in chain order.
/// </summary>
public interface IBundleInfo
{
    string Name { get; }
    IReadOnlyList<IPackageInfo> Packages { get; }
}

/// <summary>
/// One package of the bundle; Size is in bytes.
/// </summary>
public interface IPackageInfo
{
    string Id { get; }
    string DisplayName { get; }
    string Description { get; }
    string Version { get; }
    long Size { get; }
    bool Prerequisite { get; }
    bool Visible { get; }
}
