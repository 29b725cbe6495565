/*
 * Binding contract for the action choice page: a supported flag paired with a command for each of
 * modify, repair and uninstall.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface ISelectActionViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        bool IsModifySupported { get; }
        bool IsRepairSupported { get; }
        bool IsUninstallSupported { get; }
        ICommand ModifyCommand { get; }
        ICommand RepairCommand { get; }
        ICommand UninstallCommand { get; }
        #endregion Properties ##############################################
    }
}
