/*
 * Once loaded, runs LoadDataCommand on the data context if it is a ComponentsViewModel; any other
 * or null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for ComponentsView.xaml
/// </summary>
public partial class ComponentsView : ContentControl
{
    public ComponentsView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as ComponentsViewModel)?.LoadDataCommand.Execute(null);
    }
}
