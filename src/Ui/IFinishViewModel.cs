/*
 * Binding contract for the finish page, which the error and restart contracts also extend: the
 * processed packages, the wizard step, a close command and an async command to view the logs.
 */
using AsyncAwaitBestPractices.MVVM;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IFinishViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand CloseCommand { get; }
        ObservableCollection<IBundlePackageViewModel> Packages { get; }
        IWizardStep Step { get; }
        IAsyncCommand ViewLogFilesCommand { get; }
        #endregion Properties ##############################################
    }
}
