/*
 * A templated logo control whose one Kind dependency property selects which logo variant the style
 * draws, defaulting to the boxed classic blue full-colour variant.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.Controls
{
    /// <summary>The logo control.</summary>
    public class IntelLogo : Control
    {
        /// <summary>The kind dependency property.</summary>
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register("Kind", typeof(IntelLogoKind), typeof(IntelLogo), new PropertyMetadata(IntelLogoKind.BoxedClassicBlueFullColor));
        /// <summary>
        /// Makes the theme style keyed by this type supply the template instead of the plain
        /// Control style.
        /// </summary>
        static IntelLogo()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IntelLogo), new FrameworkPropertyMetadata(typeof(IntelLogo)));
        }
        /// <summary>Gets or sets the logo kind.</summary>
        public IntelLogoKind Kind { get { return (IntelLogoKind)GetValue(KindProperty); } set { SetValue(KindProperty, value); } }
    }
}
