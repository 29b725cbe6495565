/*
 * Code-behind for the splash view; its constructor only loads the XAML-defined content.
 */
using Intel.Deployment.Package;
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    public partial class SplashView : UserControl
    {
        public SplashView()
        {
            InitializeComponent();
        }
    }
}
