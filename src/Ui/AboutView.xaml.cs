/*
 * Code-behind for the about screen, which only loads its XAML layout.
 */
namespace Bootstrapper.UI
{
    using System.Windows.Controls;

    public partial class AboutView : UserControl
    {
        public AboutView()
        {
            this.InitializeComponent();
        }
    }
}
