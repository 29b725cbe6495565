/*
 * A templated title bar that holds the logo kind and size, the title text and style, and a cancel
 * brush and command as dependency properties for its theme template to bind. It adds no behaviour
 * of its own; these values take effect only through the template bound to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Bootstrapper.UI.Controls
{
    public class TitleBar : Control
    {
        public static readonly DependencyProperty IntelLogoProperty = DependencyProperty.Register("IntelLogo", typeof(IntelLogoKind), typeof(TitleBar), new PropertyMetadata(IntelLogoKind.BoxedClassicBlueFullColor));
        /// <summary>
        /// The logo box defaults to 72 by 72 device-independent units; width and height are
        /// separate properties, so a non-square size is allowed.
        /// </summary>
        public static readonly DependencyProperty LogoHeightProperty = DependencyProperty.Register("LogoHeight", typeof(double), typeof(TitleBar), new PropertyMetadata(72d));
        public static readonly DependencyProperty LogoWidthProperty = DependencyProperty.Register("LogoWidth", typeof(double), typeof(TitleBar), new PropertyMetadata(72d));
        /// <summary>
        /// The title, title style, cancel brush and cancel command have no default, so they read as
        /// null until they are set or bound.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(TitleBar));
        public static readonly DependencyProperty TitleStyleProperty = DependencyProperty.Register("TitleStyle", typeof(Style), typeof(TitleBar));
        public static readonly DependencyProperty CancelBrushProperty = DependencyProperty.Register("CancelBrush", typeof(SolidColorBrush), typeof(TitleBar));
        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register("CancelCommand", typeof(ICommand), typeof(TitleBar));
        /// <summary>
        /// Ties the control to the theme style keyed by its type, which supplies the template these
        /// properties feed.
        /// </summary>
        static TitleBar() =>
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TitleBar), new FrameworkPropertyMetadata(typeof(TitleBar)));
        public IntelLogoKind IntelLogo { get => (IntelLogoKind)GetValue(IntelLogoProperty); set => SetValue(IntelLogoProperty, value); }

        public double LogoHeight { get => (double)GetValue(LogoHeightProperty); set => SetValue(LogoHeightProperty, value); }

        public double LogoWidth { get => (double)GetValue(LogoWidthProperty); set => SetValue(LogoWidthProperty, value); }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

        public Style TitleStyle { get => (Style)GetValue(TitleStyleProperty); set => SetValue(TitleStyleProperty, value); }
        public SolidColorBrush CancelBrush { get => (SolidColorBrush)GetValue(CancelBrushProperty); set => SetValue(CancelBrushProperty, value); }

        public ICommand CancelCommand { get => (ICommand)GetValue(CancelCommandProperty); set => SetValue(CancelCommandProperty, value); }
    }
}
