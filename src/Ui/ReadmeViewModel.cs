/*
 * Provides the readme text for the Warnings wizard step. It resolves the text through Resources
 * from the bundle's "ResourceString_Readme" value, or from "readme.txt" when that value is null.
 */
using Intel.Deployment.Package;
using Prism.Events;

namespace Bootstrapper.UI
{
    public class ReadmeViewModel : BaseViewModel, IReadmeViewModel
    {
        public ReadmeViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
        }

        public virtual IWizardStep Step => UISteps.Warnings;
        public virtual string Readme => Resources[Bundle.GetString("ResourceString_Readme") ?? "readme.txt"];
    }
}
