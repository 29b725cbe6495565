/*
 * Shows a System.Drawing icon in WPF by turning the Icon property into a read-only ImageSource
 * that the control's template can bind. Setting Icon runs a change callback that builds a bitmap
 * source from the icon's handle, and only that private setter can write ImageSource.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;

namespace Bootstrapper.UI.Controls
{
    public class SystemIcon : Control
    {
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register("Icon", typeof(System.Drawing.Icon), typeof(SystemIcon), new PropertyMetadata(SystemIcons.Application,
                (dependencyObject, eventArgs) =>
                {
                    if (dependencyObject is SystemIcon systemIcon)
                    {
                        // The callback runs only on a change, so the default application icon is
                        // not converted on its own and ImageSource stays null until Icon is
                        // assigned; a null Icon keeps the previous image.
                        if (eventArgs.NewValue is System.Drawing.Icon icon)
                            systemIcon.ImageSource = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    }
                }));

        public static readonly DependencyPropertyKey ImageSourcePropertyKey =
            DependencyProperty.RegisterReadOnly("ImageSource", typeof(ImageSource), typeof(SystemIcon), new PropertyMetadata(null));

        public static readonly DependencyProperty ImageSourceProperty = ImageSourcePropertyKey.DependencyProperty;

        static SystemIcon() =>
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SystemIcon), new FrameworkPropertyMetadata(typeof(SystemIcon)));

        /// <summary>Gets or sets the icon.</summary>
        public System.Drawing.Icon Icon { get => (System.Drawing.Icon)GetValue(IconProperty); set => SetValue(IconProperty, value); }

        /// <summary>Gets or sets the image source.</summary>
        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); private set => SetValue(ImageSourcePropertyKey, value); }
    }
}
