/*
 * Wraps one bundle package together with the name the UI displays for it.
 */
using Intel.Deployment.Package;
using System.ComponentModel;

namespace Bootstrapper.UI
{
    public interface IBundlePackageViewModel : INotifyPropertyChanged
    {
        string DisplayName { get; }
        IBundlePackage Package { get; }
    }
}
