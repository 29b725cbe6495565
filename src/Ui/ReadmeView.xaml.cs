/*
 * Code-behind for the readme view; its constructor only loads the XAML-defined content.
 */
using Intel.Deployment.Package;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    public partial class ReadmeView : UserControl
    {
        public ReadmeView()
        {
            InitializeComponent();
        }
    }
}
