using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for CancelDialogView.xaml
    /// </summary>
    public partial class CancelDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the dialog carries no logic.
        /// </summary>
        public CancelDialogView()
        {
            InitializeComponent();
        }
    }
}
