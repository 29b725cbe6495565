/*
 * Provides the license text for the Warnings wizard step. It looks the text up through Resources
 * under the bundle's "ResourceString_License" value, or under "license.txt" when that value is
 * null.
 */
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;

namespace Bootstrapper.UI
{
    public class LicenseViewModel : BaseViewModel, ILicenseViewModel
    {
        public LicenseViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard) 
            : base(bundle, eventAggregator, resources, wizard)
        {
        }

        public virtual IWizardStep Step => UISteps.Warnings;
        public virtual string License => Resources[Bundle.GetString("ResourceString_License") ?? "license.txt"];
    }
}
