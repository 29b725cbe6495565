/*
 * Maps an enum property to radio buttons that each carry one enum member as the converter
 * parameter.
 */
using System.Globalization;
using System.Windows.Data;

namespace Bootstrapper.UI.Converters;

public class EnumToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only the button whose parameter equals the value reads as checked.
        return ((Enum)value).Equals((Enum)parameter);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Unchecking a button returns Binding.DoNothing, so only the newly checked button writes
        // its parameter back to the source.
        if (!value.Equals(true))
        {
            return Binding.DoNothing;
        }

        return parameter;
    }
}
