using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for FinishView.xaml
    /// </summary>
    public partial class FinishView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the finish screen.
        /// </summary>
        public FinishView()
        {
            InitializeComponent();
        }
    }
}
