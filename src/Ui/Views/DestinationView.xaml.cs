/*
 * Once loaded, runs LoadDataCommand on the data context if it is a DestinationViewModel; any other
 * or null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for DestinationView.xaml
/// </summary>
public partial class DestinationView : ContentControl
{
    public DestinationView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as DestinationViewModel)?.LoadDataCommand.Execute(null);
    }
}
