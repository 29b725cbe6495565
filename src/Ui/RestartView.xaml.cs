/*
 * Code-behind for the restart view; its constructor only loads the XAML-defined content.
 */
using Intel.Deployment.Package;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    public partial class RestartView : UserControl
    {
        public RestartView()
        {
            InitializeComponent();
        }
    }
}
