namespace Bootstrapper.Shared.Consts;

/// <summary>
/// Fixed values the wizard shares with the bundle.
/// </summary>
public static class Consts
{
    /// <summary>
    /// Estimated installation time of each package, by package id.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, int> EstimatedInstallationFeaturesTimeInMinutes = new Dictionary<string, int>
    {
        { "RM_ServerFeature", 10 },
        { "RM_ClientFeature", 5 },
        { "RM_DeviceProgrammerFeature", 3 },
        { "RM_JobProcessorFeature", 1 },
    };

    /// <summary>
    /// The code written to the engine variable SelectedLocation, by Location name.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> LocationToCodes = new Dictionary<string, string>
    {
        { "Global", "GLOBAL" },
        { "USDev", "US-DEV" },
        { "USDevWest", "US-DEV-WEST" },
    };
}
