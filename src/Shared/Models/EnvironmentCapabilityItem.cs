namespace Bootstrapper.Shared.Models;

/// <summary>
/// One environment check shown on the system-info page.
/// </summary>
public class EnvironmentCapabilityItem
{
    public ValidationResult ValidationResult { get; set; }
}
