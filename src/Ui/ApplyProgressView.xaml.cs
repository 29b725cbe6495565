/*
 * Code-behind for the apply-progress screen, which only loads its XAML layout.
 */
namespace Bootstrapper.UI
{
    using System.Windows.Controls;
    using MaterialDesignThemes.Wpf;

    public partial class ApplyProgressView : UserControl
    {
        public ApplyProgressView()
        {
            this.InitializeComponent();
        }
    }
}
