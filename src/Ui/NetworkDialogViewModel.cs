/*
 * Reuses the network error view model unchanged for the dialog form, passing all four dependencies
 * straight to its constructor.
 */
using Intel.Deployment.Package;
using Prism.Events;

namespace Bootstrapper.UI
{
    public class NetworkDialogViewModel: NetworkErrorViewModel
    {
        public NetworkDialogViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
        }
    }
}
