/*
 * Holds the bundle and the wizard for the main window and starts the wizard as soon as the view
 * model is constructed.
 */
using Bootstrapper.Core;
using Intel.Deployment.Package;
using Prism.Events;

namespace Bootstrapper.UI
{
    public class MainViewModel
    {
        public MainViewModel(IBundle bundle, IWizard wizard)
        {
            Bundle = bundle;
            Wizard = wizard;
            Wizard.Begin();
        }

        public IWizard Wizard { get; }
        public IBundle Bundle { get; }
    }
}
