using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bootstrapper.UI.Converters
{
    /// <summary>
    /// Collapses an element when its bound list has no items.
    /// </summary>
    public class EmptyListConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null) return DependencyProperty.UnsetValue;
            // Expects exactly two values, an IList and an int; any other count throws, and a list
            // or state not yet bound collapses the element.
            if (values.Length != 2) throw new InvalidOperationException();
            IList list = values[0] as IList;
            if (list == null) return Visibility.Collapsed;
            if (!(values[1] is int)) return Visibility.Collapsed;
            // A list with one or more items gives Visible; an empty list gives Collapsed.
            return (list.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object values, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
