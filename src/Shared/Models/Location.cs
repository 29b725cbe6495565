namespace Bootstrapper.Shared.Models;

/// <summary>
/// The regions the location page offers; the dev ones show only when the bundle includes them.
/// </summary>
public enum Location
{
    Global,
    USDev,
    USDevWest
}
