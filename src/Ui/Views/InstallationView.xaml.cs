/*
 * Once loaded, runs LoadDataCommand on the data context if it is an InstallationViewModel; any
 * other or null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for InstallationView.xaml
/// </summary>
public partial class InstallationView : ContentControl
{
    public InstallationView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as InstallationViewModel)?.LoadDataCommand.Execute(null);
    }
}
