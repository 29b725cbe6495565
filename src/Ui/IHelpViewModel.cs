/*
 * Binding contract for the help page: the switch identifiers to list and a command to close the
 * page.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IHelpViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand CloseCommand { get; }
        ObservableCollection<string> Switches { get; }
        #endregion Properties ##############################################
    }
}
