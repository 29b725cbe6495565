/*
 * Binding contract for the confirmation page: the packages listed, whether the process runs
 * elevated, the current wizard step and the command that starts installing.
 */
using Intel.Deployment.Package;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IConfirmationViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand InstallCommand { get; }
        bool IsElevated { get; }
        ObservableCollection<IBundlePackageViewModel> Packages { get; }
        IWizardStep Step { get; }
        #endregion Properties ##############################################
    }
}
