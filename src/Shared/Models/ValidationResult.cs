using Bootstrapper.Shared.Enums;

namespace Bootstrapper.Shared.Models;

/// <summary>
/// The outcome of a check; Message is the localized text of MessageId.
/// </summary>
public class ValidationResult
{
    public ValidationStatus Status { get; set; }
    public string MessageId { get; set; }
    public string Message { get; set; }
}
