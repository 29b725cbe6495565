/*
 * Code-behind for the help view; its constructor only loads the XAML-defined content.
 */
using Intel.Deployment.Package;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    public partial class HelpView : UserControl
    {
        public HelpView()
        {
            InitializeComponent();
        }
    }
}
