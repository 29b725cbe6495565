using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for SummaryView.xaml
/// </summary>
public partial class SummaryView : ContentControl
{
    public SummaryView()
    {
        // Loads the XAML markup for the summary screen.
        InitializeComponent();
    }
}
