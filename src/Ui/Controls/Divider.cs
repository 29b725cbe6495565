/*
 * A bare templated control whose whole look comes from the theme style keyed by its type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.Controls
{
    public class Divider : Control
    {
        static Divider() =>
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Divider), new FrameworkPropertyMetadata(typeof(Divider)));
    }
}
