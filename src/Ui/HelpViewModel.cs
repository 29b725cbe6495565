/*
 * Backs the help screen with the bundle's indexed string list under "CommonUI_HelpView_Switch" and
 * with a close command that publishes the exit event with code 0.
 */
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public class HelpViewModel : BaseViewModel, IHelpViewModel
    {
        public HelpViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard) 
            : base(bundle, eventAggregator, resources, wizard)
        {
            Switches = new System.Collections.ObjectModel.ObservableCollection<string>();
            // The list is filled once, at construction, so it does not follow later changes to the
            // bundle's strings.
            Switches.AddRange(bundle.GetStringIndexedList("CommonUI_HelpView_Switch"));

            CloseCommand = new DelegateCommand(() => { eventAggregator.GetEvent<Bootstrapper.Core.ExitEvent>().Publish(0); });
        }
        public System.Collections.ObjectModel.ObservableCollection<string> Switches { get; }
        public ICommand CloseCommand { get; }
    }
}
