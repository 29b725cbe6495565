/*
 * Wraps one bundle package for display and resolves its name once, at construction. If the
 * resource lookup returns null, the raw resource id is shown instead. UISequence reads through to
 * the package on every access.
 */
using Bootstrapper.Core;
using Intel.Deployment.Package;

namespace Bootstrapper.UI
{
    public class BundlePackageViewModel : NotifyBase, IBundlePackageViewModel
    {
        public BundlePackageViewModel(IBundlePackage bundlePackage, IResources resources)
        {
            Package = bundlePackage;
            DisplayName = resources[bundlePackage.DisplayNameResourceId] ?? bundlePackage.DisplayNameResourceId;
        }

        /// <summary>
        /// Gets the parent bundle package
        /// </summary>
        /// <value>
        /// The parent bundle package
        /// </value>
        public IBundlePackage Package { get; }

        public string DisplayName { get; }

        public int UISequence { get { return Package.UISequence; } }
    }
}
