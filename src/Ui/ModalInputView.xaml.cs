using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for ModalInputView.xaml
    /// </summary>
    public partial class ModalInputView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML for the modal prompt.
        /// </summary>
        public ModalInputView()
        {
            InitializeComponent();
        }
    }
}
