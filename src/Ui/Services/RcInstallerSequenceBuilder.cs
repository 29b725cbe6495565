/*
 * Assembles the ordered page list for the reporting console installer. The list has a single
 * license page and no Features page. A Location page follows Destination. The same event
 * aggregator and bootstrapper service are shared by every page, and NavigationService walks the
 * pages in the order they are added here.
 */
using System.Collections.Generic;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.Shared.Services.Abstractions;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.ViewModels;
using Bootstrapper.UI.ViewModels.Core;
using Bootstrapper.UI.ViewModels.Factory;
using Caliburn.Micro;

namespace Bootstrapper.UI.Services;

public class RcInstallerSequenceBuilder : IInstallerSequenceBuilder
{
    private readonly IEventAggregator _eventAggregator;
    private readonly ILicenseViewModelFactory _licenseViewModelFactory;
    private readonly IIoService _ioService;
    private readonly ISystemInfoCreator _systemInfoCreator;
    private readonly ILocalizationService _localizationService;
    private readonly IBootstrapperService _bootstrapperService;
    private readonly IFolderHandler _folderHandler;
    private readonly IDialogService _dialogService;
    private readonly IRestartService _restartService;

    /// <summary>
    /// InstallerSequenceProvider uses this value to pick this builder for the ReportingConsole
    /// type.
    /// </summary>
    public InstallerType ApplicationInstallerType => InstallerType.ReportingConsole;

    public RcInstallerSequenceBuilder(
    IEventAggregator eventAggregator,
    ILicenseViewModelFactory licenseViewModelFactory,
    IIoService ioService,
    ISystemInfoCreator systemInfoCreator,
    ILocalizationService localizationService,
    IBootstrapperService bootstrapperService,
    IFolderHandler folderHandler,
    IDialogService dialogService,
    IRestartService restartService)
    {
        _eventAggregator = eventAggregator;
        _licenseViewModelFactory = licenseViewModelFactory;
        _ioService = ioService;
        _systemInfoCreator = systemInfoCreator;
        _localizationService = localizationService;
        _bootstrapperService = bootstrapperService;
        _folderHandler = folderHandler;
        _dialogService = dialogService;
        _restartService = restartService;
    }

    /// <summary>
    /// Each call creates fresh view models, so the returned list's page states start from the
    /// pages' own defaults.
    /// </summary>
    public LinkedList<IPage> Build()
    {
        LinkedList<IPage> pages = new();
        pages.AddLast(new WelcomeViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new LanguagesViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new ComponentsViewModel(_eventAggregator, _bootstrapperService, _folderHandler));
        pages.AddLast(new SystemInfoViewModel(_eventAggregator, _bootstrapperService, _systemInfoCreator,
            _localizationService));
        // Only one license agreement, from RC.rtf, is shown in this sequence.
        pages.AddLast(_licenseViewModelFactory.Create("Licenses/RC.rtf"));
        pages.AddLast(new DestinationViewModel(_eventAggregator, _bootstrapperService, _ioService));
        // Location comes right after Destination, so both choices are made before the summary
        // page.
        pages.AddLast(new LocationViewModel(_eventAggregator, _bootstrapperService));
        pages.AddLast(new SummaryViewModel(_eventAggregator, _bootstrapperService, _dialogService));
        pages.AddLast(new InstallationViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(
            new FinishViewModel(_eventAggregator, _bootstrapperService, _dialogService, _restartService));
        return pages;
    }
}
