using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Bootstrapper.UI.Converters
{
    public class MultiValueEqualityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object firstValue = values?.FirstOrDefault();
            // Compares by value, so two boxed ints of 5 are equal. A null array gives null; an
            // empty one gives true.
            return values?.All(v => Equals(v, firstValue));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
