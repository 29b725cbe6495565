/*
 * Binding contract for the destination page: the chosen path and whether it is valid, commands to
 * change or reset it, and navigation and quit commands.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IDestinationViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand ChangeCommand { get; }
        bool IsPathValid { get; }
        ICommand NextPage { get; }
        string Path { get; }
        ICommand PreviousPage { get; }
        ICommand QuitCommand { get; }
        ICommand ResetCommand { get; }
        #endregion Properties ##############################################
    }
}
