/*
 * Binding contract for the splash page: the product name and version, downgrade and busy flags,
 * the button caption, and next and quit commands, without change notification.
 */
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface ISplashViewModel
    {
        #region Properties #################################################
        string ButtonText { get; }
        string DisplayName { get; }
        bool IsBusy { get; }
        bool IsDowngrade { get; }
        ICommand NextPage { get; }
        ICommand QuitCommand { get; }
        System.Version Version { get; }
        #endregion Properties ##############################################
    }
}
