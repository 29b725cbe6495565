/*
 * Registers the UI's Wizard as the single container-wide IWizard before the base registrations
 * run. It does this only when no IWizard is registered yet, so an earlier registration is kept.
 */
using Bootstrapper.Core;
using Unity;
using Unity.Lifetime;

namespace Bootstrapper.UI
{
    public class SetupApplication : Bootstrapper.Core.SetupApplication
    {
        public override void RegisterUnityTypes(IUnityContainer unityContainer)
        {
            if (!unityContainer.IsRegistered<Intel.Deployment.Package.IWizard>())
            {
                unityContainer.RegisterType<Intel.Deployment.Package.IWizard, Wizard>(new ContainerControlledLifetimeManager());
            }
            base.RegisterUnityTypes(unityContainer);
        }
    }
}
