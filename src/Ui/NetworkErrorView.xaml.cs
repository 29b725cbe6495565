using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for NetworkErrorView.xaml
    /// </summary>
    public partial class NetworkErrorView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the network error screen.
        /// </summary>
        public NetworkErrorView()
        {
            InitializeComponent();
        }
    }
}
