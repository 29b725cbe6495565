/*
 * Once loaded, runs LoadDataCommand on the data context if it is a SystemInfoViewModel; any other
 * or null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for SystemInfoView.xaml
/// </summary>
public partial class SystemInfoView : ContentControl
{
    public SystemInfoView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as SystemInfoViewModel)?.LoadDataCommand.Execute(null);
    }
}
