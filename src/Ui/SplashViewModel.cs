/*
 * Relays every bundle property change to the splash view under the same name. It also refreshes
 * ButtonText on every change, and refreshes IsBusy when the select-action or detecting state
 * changed. IsBusy is true while either of those bundle flags is set.
 */
using Intel.Deployment.Package;
using Prism.Events;

namespace Bootstrapper.UI
{
    public class SplashViewModel : BaseViewModel, ISplashViewModel
    {
        public SplashViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            bundle.PropertyChanged += (sender, args) =>
            {
                RaisePropertyChanged(args.PropertyName);
                RaisePropertyChanged("ButtonText");
                if ((args.PropertyName == "IsSelectAction") || (args.PropertyName == "IsDetecting"))
                {
                    RaisePropertyChanged("IsBusy");
                }
            };
        }

        public bool IsBusy => Bundle.IsSelectAction || Bundle.IsDetecting;
        /// <summary>
        /// True only for a downgrade whose current action has the DowngradeLocked behavior.
        /// </summary>
        public bool IsDowngrade => Bundle.IsDowngrade && Bundle.Action.HasBehavior(BundleActionBehavior.DowngradeLocked);
        public string ButtonText => Bootstrapper.UI.Helpers.BundleActionText.ActionText(Bundle, Resources, "Button_");
    }
}
