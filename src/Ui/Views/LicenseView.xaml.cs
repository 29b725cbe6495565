using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for LicenseView.xaml
/// </summary>
public partial class LicenseView : ContentControl
{
    public LicenseView()
    {
        // Loads the XAML markup for the license agreement screen.
        InitializeComponent();
    }
}
