/*
 * Maps a switch value to its display name from the shared UI resources; ConvertBack throws, so
 * bindings must be one-way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bootstrapper.UI.Converters
{
    public class SwitchNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value or no resource instance gives UnsetValue; otherwise a value "x" reads
            // key "SwitchName_x".
            if (value == null || UIResources.Instance == null) return DependencyProperty.UnsetValue;
            return UIResources.Instance[$"SwitchName_{value}"];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
