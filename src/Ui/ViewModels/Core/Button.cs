namespace Bootstrapper.UI.ViewModels.Core;

/// <summary>
/// The navigation buttons whose visibility PageToVisibilityConverter decides.
/// </summary>
public enum Button
{
    Touch,
    Back,
    Next
}
