/*
 * Creates a license view model from a license file path.
 */
namespace Bootstrapper.UI.ViewModels.Factory;

public interface ILicenseViewModelFactory
{
    LicenseViewModel Create(string licensePath);
}
