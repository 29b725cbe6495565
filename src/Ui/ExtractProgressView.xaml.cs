/*
 * Code-behind for a user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Interaction logic for ExtractProgressView.xaml
    /// </summary>
    public partial class ExtractProgressView : UserControl
    {
        public ExtractProgressView()
        {
            InitializeComponent();
        }
    }
}
