/*
 * Binding contract for the readme page: the readme text with next, previous and quit commands, and
 * no change notification.
 */
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IReadmeViewModel
    {
        #region Properties #################################################
        ICommand NextPage { get; }
        ICommand PreviousPage { get; }
        string Readme { get; }
        ICommand QuitCommand { get; }
        #endregion Properties ##############################################
    }
}
