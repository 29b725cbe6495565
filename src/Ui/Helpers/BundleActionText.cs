/*
 * Picks the resource string that names a bundle's planned action by appending an action suffix to
 * a key prefix given by the caller.
 */
using Intel.Deployment.Package;
using System;

namespace Bootstrapper.UI.Helpers
{
    public static class BundleActionText
    {
        /// <summary>Returns the action text.</summary>
        /// <param name="bundle"></param>
        /// <param name="resources"></param>
        /// <param name="idPrefix"></param>
        /// <returns>The action text.</returns>
        public static string ActionText(IBundle bundle, IResources resources, string idPrefix)
        {
            switch (bundle.Action)
            {
                // Downgrade is checked before upgrade, so a bundle flagged as both reads prefix
                // plus "Downgrade"; with neither flag set it reads prefix plus "Install".
                case BundleAction.BOOTSTRAPPER_ACTION_INSTALL: return bundle.IsDowngrade ? resources[idPrefix + "Downgrade"] : bundle.IsUpgrade ? resources[idPrefix + "Upgrade"] : resources[idPrefix + "Install"];
                case BundleAction.BOOTSTRAPPER_ACTION_MODIFY: return resources[idPrefix + "Modify"];
                case BundleAction.BOOTSTRAPPER_ACTION_REPAIR: return resources[idPrefix + "Repair"];
                case BundleAction.BOOTSTRAPPER_ACTION_UNINSTALL: return resources[idPrefix + "Uninstall"];
                // Actions other than install, modify, repair and uninstall, such as help or
                // layout, throw.
                default: throw new NotImplementedException();
            }
        }
    }
}
