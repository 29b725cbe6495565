using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for DestinationView.xaml
/// </summary>
public partial class DestinationView : ContentControl
{
    public DestinationView()
    {
        // Loads the XAML markup for the destination screen.
        InitializeComponent();
    }
}
