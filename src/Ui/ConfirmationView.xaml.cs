using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for ConfirmationView.xaml
    /// </summary>
    public partial class ConfirmationView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the confirmation screen.
        /// </summary>
        public ConfirmationView()
        {
            InitializeComponent();
        }
    }
}
