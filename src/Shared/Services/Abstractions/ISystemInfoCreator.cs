using Bootstrapper.Shared.Models;

namespace Bootstrapper.Shared.Services.Abstractions;

/// <summary>
/// Builds the environment checks for the system-info page.
/// </summary>
public interface ISystemInfoCreator
{
    /// <summary>
    /// requiredSpace is in KB; the server checks apply only when the server feature is requested.
    /// </summary>
    IEnumerable<EnvironmentCapabilityItem> GetEnvironmentCapabilityItems(double requiredSpace, bool isServerRequested);
}
