using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for FinishView.xaml
/// </summary>
public partial class FinishView : ContentControl
{
    public FinishView()
    {
        // Loads the XAML markup for the finish screen.
        InitializeComponent();
    }
}
