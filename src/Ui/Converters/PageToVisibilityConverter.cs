/*
 * Decides whether each navigation button shows on the current wizard page: the bound value is a
 * PageId and the converter parameter a Button member.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Bootstrapper.Shared.Enums;
using Bootstrapper.UI.ViewModels.Core;

namespace Bootstrapper.UI.Converters;

public class PageToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        var page = (PageId)value;
        // Both casts throw InvalidCastException when the value or parameter is not the expected
        // enum, for instance a plain string parameter.
        var button = (Button)parameter;
        // Installation and Finish hide Touch and Back, and Welcome hides Touch.
        // Every other page and button pair stays visible.
        switch (page)
        {
            case PageId.Installation when button is Button.Touch or Button.Back:
            case PageId.Finish when button is Button.Touch or Button.Back:
            case PageId.Welcome when button is Button.Touch:
                return Visibility.Collapsed;
            default:
                return Visibility.Visible;
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        // Throws on write-back, so bindings using this converter must be one-way.
        throw new NotSupportedException();
    }
}
