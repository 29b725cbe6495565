using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for SystemInfoView.xaml
/// </summary>
public partial class SystemInfoView : ContentControl
{
    public SystemInfoView()
    {
        // Loads the XAML markup for the system information screen.
        InitializeComponent();
    }
}
