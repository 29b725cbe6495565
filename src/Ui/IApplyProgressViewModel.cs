/*
 * Binding contract for the apply-progress page: overall and per-package progress values, the
 * wizard step to show, and a cancel command.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IApplyProgressViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        ICommand CancelCommand { get; }
        int PackageProgress { get; }
        int Progress { get; }
        IWizardStep Step { get; }
        #endregion Properties ##############################################
    }
}
