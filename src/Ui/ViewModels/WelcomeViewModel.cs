using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.ViewModels.Base;
using Bootstrapper.UI.ViewModels.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Threading.Tasks;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the UI's welcome screen.
/// </summary>
public partial class WelcomeViewModel : ViewModelBase, IScreen
{
    private readonly INavigationService _navigationService;
    private readonly IBootstrapperService _bootstrapperService;

    /// <summary>
    /// Initializes a new instance of the <see cref="WelcomeViewModel"/> class.
    /// </summary>
    public WelcomeViewModel(
        INavigationService navigationService,
        IBootstrapperService bootstrapperService)
    {
        _navigationService = navigationService;
        _bootstrapperService = bootstrapperService;
    }

    public override Task OnViewActivatedAsync()
    {
        return Task.CompletedTask;
    }


    /// <summary>
    /// Executes the command to navigate to the next screen.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    [RelayCommand]
    private Task NextAsync()
    {
        // Goes straight to the features screen from here.
        _navigationService.NavigateToFeatures();

        return Task.CompletedTask;
    }

    /// <summary>
    /// Executes the command to close the installer.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    [RelayCommand]
    private Task CloseAsync()
    {
        // Close cancels execution through the service rather than closing the window directly.
        _bootstrapperService.CancelExecution();

        return Task.CompletedTask;
    }

    /// <summary>
    /// Read once by the binding; it does not refresh if Version changes later, since no change
    /// notification is raised.
    /// </summary>
    public string WelcomeMessage => $"Welcome to the installation of Enterprise Bootstrueper UI Demonstration, version {_bootstrapperService.Version}!";
}
