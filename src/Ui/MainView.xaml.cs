/*
 * Code-behind for the main wizard window. Pressing the left mouse button on it lets the user drag
 * the window; any other button is ignored.
 */
using Intel.Deployment.Package;
using MaterialDesignThemes.Wpf;
using System.Windows;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public partial class MainView : Window, IWizardUserInterface
    {
        public MainView()
        {
            InitializeComponent();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                this.DragMove();
            }
        }
    }
}
