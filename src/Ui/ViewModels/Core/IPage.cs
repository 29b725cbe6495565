/*
 * Wizard page view model contract: page identity and state, flags for advancing, cancelling and
 * skipping, plus change notification and an Execute/CanExecute pair.
 */
using System.ComponentModel;

namespace Bootstrapper.UI.ViewModels.Core;

public interface IPage : INotifyPropertyChanged
{
    string PageName { get; set; }
    string NextStepAction { get; set; }
    PageId PageId { get; set; }
    PageState PageState { get; set; }

    bool CanGoFurther { get; }
    bool CanCancel { get; set; }
    bool ShouldBeSkipped { get; set; }

    void Execute();

    bool CanExecute(object parameter);
}
