/*
 * Maps a switch value to its description string from the shared UI resources; ConvertBack throws,
 * so bindings must be one-way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bootstrapper.UI.Converters
{
    public class SwitchDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value or no resource instance gives UnsetValue; otherwise a value "x" reads
            // key "SwitchText_x".
            if (value == null || UIResources.Instance == null) return DependencyProperty.UnsetValue;
            return UIResources.Instance[$"SwitchText_{value}"];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
