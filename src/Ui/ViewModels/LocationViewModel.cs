/*
 * Records the chosen deployment location as an engine install variable and decides whether two
 * extra location options are shown. The selected enum member's name is looked up in
 * Consts.LocationToCodes and the mapped code is stored as SelectedLocation. The constructor
 * preselects Global before reading the IncludeDevLocations engine variable.
 */
using Bootstrapper.Shared.Consts;
using Bootstrapper.Shared.Models;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using System.Windows.Input;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the location selection page.
/// </summary>
public class LocationViewModel : BaseViewModel
{
    private readonly IBootstrapperService _bootstrapperService;

    /// <summary>
    /// A fresh RelayCommand is created on every read of this property.
    /// </summary>
    public ICommand SetLocationCommand { get => new RelayCommand(SetLocation); }

    private Location _selectedLocation;
    public Location SelectedLocation
    {
        get => _selectedLocation;
        set
        {
            _selectedLocation = value;
            OnPropertyChanged(nameof(SelectedLocation));
        }
    }

    /// <summary>
    /// Set once in the constructor with no change notification, so the values must be in place
    /// before the view binds.
    /// </summary>
    public bool IsUSDevWestOptionVisible { get; private set; }
    public bool IsUSDevOptionVisible { get; private set; }

    public LocationViewModel(IEventAggregator eventAggregator, IBootstrapperService bootstrapperService)
    {
        PageName = "Location";
        PageId = PageId.Location;
        _bootstrapperService = bootstrapperService;
        eventAggregator.SubscribeOnPublishedThread(this);
        SetLocation(Location.Global);
        SetDevLocationsVisibility();
    }

    private void SetLocation(object param)
    {
        // The command parameter must be a boxed Location; any other value throws on this cast.
        SelectedLocation = (Location)param;
        // Fall back to Global when the name cannot be resolved
        var locationCode = Enum.GetName(typeof(Location), SelectedLocation) ?? nameof(Location.Global);

        // Keyed by the member's name; for example, selecting Location.Global looks up the "Global"
        // entry.
        Consts.LocationToCodes.TryGetValue(locationCode, out string? locationID);

        _bootstrapperService.SetInstallVariable("SelectedLocation", locationID);
    }

    private void SetDevLocationsVisibility()
    {
        // bool.Parse accepts only "True" or "False" (case-insensitive), so any other engine value
        // throws and stops construction.
        var isIncluded = bool.Parse(_bootstrapperService.GetVariableString("IncludeDevLocations"));

        IsUSDevWestOptionVisible = isIncluded;
        IsUSDevOptionVisible = isIncluded;
    }

    // Reaction to language change - updating NextStepAction
    public override Task HandleAsync(LanguageChangedMessage message, CancellationToken cancellationToken)
    {
        NextStepAction = BaseViewModel.GetResourceValueById("IDS_NEXT_BUTTON");
        return Task.CompletedTask;
    }
}
