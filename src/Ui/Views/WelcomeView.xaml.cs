/*
 * Once loaded, runs LoadDataCommand on the data context if it is a WelcomeViewModel; any other or
 * null context is ignored.
 */
using System.Windows.Controls;
using Bootstrapper.UI.ViewModels;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for WelcomeView.xaml
/// </summary>
public partial class WelcomeView : ContentControl
{
    public WelcomeView()
    {
        InitializeComponent();
        Loaded += (_, _) => (DataContext as WelcomeViewModel)?.LoadDataCommand.Execute(null);
    }
}
