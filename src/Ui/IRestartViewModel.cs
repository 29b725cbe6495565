/*
 * A finish-page contract extended with commands to restart now or to restart later.
 */
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IRestartViewModel : IFinishViewModel
    {
        #region Properties #################################################
        ICommand RestartNowCommand { get; }
        ICommand RestartLaterCommand { get; }
        #endregion Properties ##############################################
    }
}
