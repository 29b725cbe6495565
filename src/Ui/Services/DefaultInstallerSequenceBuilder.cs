/*
 * Assembles the ordered list of wizard pages for the full installer. The order of the AddLast
 * calls is the order in which NavigationService moves forward and back. The same event aggregator
 * and bootstrapper service are handed to every page, so the pages share that state. The license
 * pages come from a factory keyed by RTF resource paths.
 */
using System.Collections.Generic;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.Shared.Services.Abstractions;
using Bootstrapper.UI.Resources;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.ViewModels;
using Bootstrapper.UI.ViewModels.Core;
using Bootstrapper.UI.ViewModels.Factory;
using Caliburn.Micro;

namespace Bootstrapper.UI.Services;

public class DefaultInstallerSequenceBuilder : IInstallerSequenceBuilder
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
    /// InstallerSequenceProvider selects this builder when the requested type is Full. If two
    /// builders report the same type, the first one registered wins.
    /// </summary>
    public InstallerType ApplicationInstallerType => InstallerType.Full;

    /// <summary>
    /// Only stores the injected services; pages are not created until Build runs.
    /// </summary>
    public DefaultInstallerSequenceBuilder(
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
    /// Each call creates new view model instances, so two calls return independent page lists whose
    /// states do not affect each other.
    /// </summary>
    public LinkedList<IPage> Build()
    {
        LinkedList<IPage> pages = new();
        // Welcome and Languages come first, so the language choice is made before any page with
        // localized content that follows.
        pages.AddLast(new WelcomeViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new LanguagesViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new ComponentsViewModel(_eventAggregator, _bootstrapperService,_folderHandler));
        // The Features page is part of this sequence only; the reporting console sequence leaves
        // it out.
        pages.AddLast(new FeaturesViewModel(_eventAggregator, _bootstrapperService));
        pages.AddLast(new SystemInfoViewModel(_eventAggregator, _bootstrapperService, _systemInfoCreator, _localizationService));
        // Two license agreements appear as separate pages in this fixed order, and each one is
        // loaded from its own RTF path.
        pages.AddLast(_licenseViewModelFactory.Create("Licenses/PritatroSolutionsLicenseAgreement.rtf"));
        pages.AddLast(_licenseViewModelFactory.Create("Licenses/RMLicenseAgreement.rtf"));
        // The destination is chosen after the licenses and before the summary, so the summary can
        // show the chosen folder.
        pages.AddLast(new DestinationViewModel(_eventAggregator, _bootstrapperService, _ioService));
        pages.AddLast(new SummaryViewModel(_eventAggregator, _bootstrapperService, _dialogService));
        // Installation is followed by Finish, the last node; moving forward from it keeps it as
        // the current page.
        pages.AddLast(new InstallationViewModel(_eventAggregator, _bootstrapperService, _localizationService));
        pages.AddLast(new FinishViewModel(_eventAggregator, _bootstrapperService, _dialogService, _restartService));
        return pages;
    }
}
