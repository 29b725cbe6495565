namespace Bootstrapper.Shared;

/// <summary>
/// Reads HRESULT codes.
/// </summary>
public static class HResultExtensions
{
    /// <summary>
    /// Zero and positive codes succeed; negative ones are failures.
    /// </summary>
    public static bool Succeeded(this int hResult) => hResult >= 0;
}
