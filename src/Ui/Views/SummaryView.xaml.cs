/*
 * Once loaded, runs LoadDataCommand on the data context if it is a SummaryViewModel; any other or
 * null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for SummaryView.xaml
/// </summary>
public partial class SummaryView : ContentControl
{
    public SummaryView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as SummaryViewModel)?.LoadDataCommand.Execute(null);
    }
}
