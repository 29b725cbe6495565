using System.Windows.Controls;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for ComponentsView.xaml
/// </summary>
public partial class ComponentsView : ContentControl
{
    public ComponentsView()
    {
        // Loads the XAML markup for the components screen.
        InitializeComponent();
    }
}
