/*
 * Binding contract for the extraction progress page, which exposes a single progress value with
 * change notification.
 */
using System.ComponentModel;

namespace Bootstrapper.UI
{
    public interface IExtractProgressViewModel : INotifyPropertyChanged
    {
        #region Properties #################################################
        int Progress { get; }
        #endregion Properties ##############################################
    }
}
