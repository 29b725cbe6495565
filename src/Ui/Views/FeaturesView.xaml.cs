using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for FeaturesView.xaml
/// </summary>
public partial class FeaturesView : ContentControl
{
    public FeaturesView()
    {
        // Loads the XAML markup for the features screen.
        InitializeComponent();
    }
}
