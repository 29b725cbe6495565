/*
 * Logo variants that the logo control and the title bar choose between; the first member is the
 * default both use.
 */
namespace Bootstrapper.UI.Controls
{
    public enum IntelLogoKind
    {
        BoxedClassicBlueFullColor,
        BoxedClassicBlueOneColor,
        BoxedClassicBlueWhite,
        BoxedEnergyBlueFullColor,
        BoxedEnergyBlueWhite,
        ClassicBlueFullColor,
        ClassicBlueOneColor,
        ClassicBlueWhite,
        EnergyBlueFullColor,
        EnergyBlueWhite,
        WhiteOneColor,
    }
}
