/*
 * Once loaded, runs LoadDataCommand on the data context if it is a FinishViewModel; other or null
 * contexts are ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for FinishView.xaml
/// </summary>
public partial class FinishView : ContentControl
{
    public FinishView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as FinishViewModel)?.LoadDataCommand.Execute(null);
    }
}
