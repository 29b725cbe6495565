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
        // Any status not listed falls back to the check icon. A new BitmapImage is built on every
        // conversion.
        return (ValidationStatus)value switch
        {
            ValidationStatus.Checked => new BitmapImage(new Uri("../Assets/Images/check.png", UriKind.Relative)),
            ValidationStatus.CheckedWarning =>
                new BitmapImage(new Uri("../Assets/Images/check_warning.png", UriKind.Relative)),
            ValidationStatus.Failure => new BitmapImage(new Uri("../Assets/Images/stop.png", UriKind.Relative)),
            _ => new BitmapImage(new Uri("../Assets/Images/check.png", UriKind.Relative)),
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
