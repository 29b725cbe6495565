using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;

namespace Bootstrapper.UI.Views;

/// <summary>
/// Interaction logic for LanguagesView.xaml
/// </summary>
public partial class LanguagesView : ContentControl
{
    public LanguagesView()
    {
        // Loads the XAML markup for the language selection screen.
        InitializeComponent();
    }
}
