/*
 * Assembles the fixed page sequence for the Cps installer type. Each wizard page is created with
 * the shared services it needs and is appended to a linked list in a fixed order. Build creates
 * new page instances on every call, so each list it returns is independent.
 */
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.ViewModels;
using Bootstrapper.UI.ViewModels.Core;
using Bootstrapper.UI.ViewModels.Factory;
using Caliburn.Micro;
using System.Collections.Generic;
using Bootstrapper.Shared.Services.Abstractions;

namespace Bootstrapper.UI.Services;

public class CpsInstallerSequenceBuilder : IInstallerSequenceBuilder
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
    /// Always Cps, whatever the builder's state.
    /// </summary>
    public InstallerType ApplicationInstallerType => InstallerType.Cps;


    public CpsInstallerSequenceBuilder(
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
    /// The list order follows the AddLast calls: welcome, languages, components, system info,
    /// license, destination, summary, installation and finish. Because it is a LinkedList, each
    /// page's node gives access to its neighbours through Next and Previous.
    /// </summary>
    public LinkedList<IPage> Build()
    {
        var pages = new LinkedList<IPage>();

        pages.AddLast(new WelcomeViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new LanguagesViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new ComponentsViewModel(_eventAggregator, _bootstrapperService, _folderHandler));
        pages.AddLast(new SystemInfoViewModel(_eventAggregator, _bootstrapperService, _systemInfoCreator,
            _localizationService));
        // The license page comes from the factory, which is given a relative path to the RTF file,
        // instead of being built with a direct constructor call.
        pages.AddLast(_licenseViewModelFactory.Create("Licenses/CPS.rtf"));
        pages.AddLast(new DestinationViewModel(_eventAggregator, _bootstrapperService, _ioService));
        pages.AddLast(new SummaryViewModel(_eventAggregator, _bootstrapperService, _dialogService));
        pages.AddLast(new InstallationViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new FinishViewModel(_eventAggregator, _bootstrapperService, _dialogService, _restartService));

        return pages;
    }
}
