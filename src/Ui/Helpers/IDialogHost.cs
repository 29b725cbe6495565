/*
 * An abstraction for showing content as a modal dialog and awaiting its result.
 */
using System.Threading.Tasks;

namespace Bootstrapper.UI.Helpers
{
    public interface IDialogHost
    {
        Task<object> Show(object content);
    }
}
