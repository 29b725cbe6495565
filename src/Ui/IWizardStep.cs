/*
 * A wizard step indicator: its display name and its Material Design icon.
 */
using MaterialDesignThemes.Wpf;

namespace Bootstrapper.UI
{
    public interface IWizardStep
    {
        string Name { get; }
        PackIconKind Icon { get; }
    }
}
