using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for ExtractFinishView.xaml
    /// </summary>
    public partial class ExtractFinishView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the extraction finish screen.
        /// </summary>
        public ExtractFinishView()
        {
            InitializeComponent();
        }
    }
}
