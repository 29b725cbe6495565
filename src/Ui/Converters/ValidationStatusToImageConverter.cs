/*
 * Turns a validation status into an icon loaded by pack URI from the Bootstrapper.UI assembly's
 * Assets/Images folder, creating a new BitmapImage on each call.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Bootstrapper.Shared.Enums;

namespace Bootstrapper.UI.Converters;

public class ValidationStatusToImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        // The value must be a boxed ValidationStatus; any status not matched by the three named
        // arms falls back to the same check icon as Checked.
        return (ValidationStatus)value switch
        {
            ValidationStatus.Checked => new BitmapImage(new Uri("pack://application:,,,/Bootstrapper.UI;component/Assets/Images/check.png")),
            ValidationStatus.CheckedWarning =>
                new BitmapImage(new Uri("pack://application:,,,/Bootstrapper.UI;component/Assets/Images/check_warning.png")),
            ValidationStatus.Failure => new BitmapImage(new Uri("pack://application:,,,/Bootstrapper.UI;component/Assets/Images/stop.png")),
            _ => new BitmapImage(new Uri("pack://application:,,,/Bootstrapper.UI;component/Assets/Images/check.png")),
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        // Throws on write-back, so only one-way bindings can use this converter.
        throw new NotSupportedException();
    }
}
