using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for ErrorView.xaml
    /// </summary>
    public partial class ErrorView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the error screen.
        /// </summary>
        public ErrorView()
        {
            InitializeComponent();
        }
    }
}
