using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for LocationView.xaml
/// </summary>
public partial class LocationView : ContentControl
{
    public LocationView()
    {
        // Loads the XAML markup for the install location screen.
        InitializeComponent();
    }
}
