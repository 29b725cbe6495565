/*
 * Lets the user choose modify, repair or uninstall. Each command stores its action on the bundle,
 * then advances the wizard one page and starts the engine. The three Is...Supported properties
 * mirror the bundle's supported-action flags.
 */
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public class SelectActionViewModel : BaseViewModel, ISelectActionViewModel
    {
        private readonly IEventAggregator eventAggregator;

        public SelectActionViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            this.eventAggregator = eventAggregator;
            ModifyCommand = new DelegateCommand(() => ChangeAction(BundleAction.Modify));
            RepairCommand = new DelegateCommand(() => ChangeAction(BundleAction.Repair));
            UninstallCommand = new DelegateCommand(() => ChangeAction(BundleAction.Uninstall));
        }

        public bool IsModifySupported => Bundle.SupportedAction_Modify;
        public bool IsRepairSupported => Bundle.SupportedAction_Repair;
        public bool IsUninstallSupported => Bundle.SupportedAction_Uninstall;
        public ICommand ModifyCommand { get; }
        public ICommand RepairCommand { get; }
        public ICommand UninstallCommand { get; }

        /// <summary>
        /// Bundle.Action is set first so that handlers of both events see the chosen action. The
        /// next-page event is published before the start-engine event.
        /// </summary>
        private void ChangeAction(BundleAction action)
        {
            Bundle.Action = action;
            eventAggregator.GetEvent<Bootstrapper.Core.NextPageEvent>().Publish();
            eventAggregator.GetEvent<Bootstrapper.Core.StartEngineEvent>().Publish();
        }
    }
}
