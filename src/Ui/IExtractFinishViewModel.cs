/*
 * Binding contract for the page shown after extraction: a close command plus async commands to
 * open the extracted files or the logs.
 */
using AsyncAwaitBestPractices.MVVM;
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public interface IExtractFinishViewModel : INotifyPropertyChanged
    {
        ICommand CloseCommand { get; }
        IAsyncCommand ViewExtractedFilesCommand { get; }
        IAsyncCommand ViewLogFilesCommand { get; }
    }
}
