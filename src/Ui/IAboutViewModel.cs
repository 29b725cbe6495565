/*
 * Binding contract for the about page, which needs only change notification and a command to close
 * it.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IAboutViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand CloseCommand { get; }
        #endregion Properties ##############################################
    }
}
