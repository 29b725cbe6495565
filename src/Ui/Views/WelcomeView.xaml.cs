using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for WelcomeView.xaml
/// </summary>
public partial class WelcomeView : ContentControl
{
    public WelcomeView()
    {
        // Loads the XAML markup for the welcome screen.
        InitializeComponent();
    }
}
