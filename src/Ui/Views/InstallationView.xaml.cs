using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for InstallationView.xaml
/// </summary>
public partial class InstallationView : ContentControl
{
    public InstallationView()
    {
        // Loads the XAML markup for the installation progress screen.
        InitializeComponent();
    }
}
