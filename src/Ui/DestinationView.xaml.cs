using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for DestinationView.xaml
    /// </summary>
    public partial class DestinationView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the folder picker screen.
        /// </summary>
        public DestinationView()
        {
            InitializeComponent();
        }
    }
}
