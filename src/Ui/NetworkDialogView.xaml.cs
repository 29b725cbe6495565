/*
 * Code-behind for the network dialog view; its constructor only loads the XAML-defined content.
 */
using Intel.Deployment.Package;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    public partial class NetworkDialogView : UserControl
    {
        public NetworkDialogView()
        {
            InitializeComponent();
        }
    }
}
