/*
 * Adapts the dialog host interface to the static Material Design DialogHost.Show call.
 */
using System.Threading.Tasks;

namespace Bootstrapper.UI.Helpers
{
    public class CALSAVODialogHost : IDialogHost
    {
        public Task<object> Show(object content) => MaterialDesignThemes.Wpf.DialogHost.Show(content);
    }
}
