/*
 * Binding contract for the license page: the license text with next, previous and quit commands,
 * and no change notification.
 */
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface ILicenseViewModel
    {
        #region Properties #################################################
        ICommand NextPage { get; }
        ICommand PreviousPage { get; }
        string License { get; }
        ICommand QuitCommand { get; }
        #endregion Properties ##############################################
    }
}
