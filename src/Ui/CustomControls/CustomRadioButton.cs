/*
 * Radio button that adds an option name, defaulting to "Unknown", and a selection flag, and that
 * takes its look from a style keyed by its own type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI.CustomControls;

public class CustomRadioButton : RadioButton
{
    public static readonly DependencyProperty OptionNameProperty = DependencyProperty.Register(
        nameof(OptionName),
        typeof(string),
        typeof(CustomRadioButton),
        new PropertyMetadata("Unknown"));

    public string OptionName
    {
        get => (string)GetValue(OptionNameProperty);
        set => SetValue(OptionNameProperty, value);
    }

    /// <summary>
    /// IsSelected is a separate property from the inherited IsChecked; it binds two-way by default,
    /// so a binding without Mode still writes back.
    /// </summary>
    public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
        "IsSelected",
        typeof(bool),
        typeof(CustomRadioButton),
        new FrameworkPropertyMetadata(
            false,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    /// <summary>
    /// Without this override the control would use the RadioButton default style instead of one
    /// keyed to CustomRadioButton.
    /// </summary>
    static CustomRadioButton()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomRadioButton),
            new FrameworkPropertyMetadata(typeof(CustomRadioButton)));
    }

}
