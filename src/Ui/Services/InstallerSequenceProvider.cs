/*
 * Chooses the page-sequence builder that matches an installer type and returns its pages. After
 * building, it also publishes English as the starting language through the event aggregator.
 */
using System;
using Bootstrapper.Shared.Enums;
using System.Collections.Generic;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.ViewModels.Core;
using System.Linq;
using Caliburn.Micro;

namespace Bootstrapper.UI.Services;
public class InstallerSequenceProvider
{
    private readonly IEnumerable<IInstallerSequenceBuilder> _builders;
    private readonly IEventAggregator _eventAggregator;

    public InstallerSequenceProvider(IEnumerable<IInstallerSequenceBuilder> builders, IEventAggregator eventAggregator)
    {
        _builders = builders;
        _eventAggregator = eventAggregator;
    }

    public LinkedList<IPage> BuildInstallerSequence(InstallerType installerType)
    {
        // The first builder whose ApplicationInstallerType matches is chosen, so the registration
        // order decides between duplicates.
        var builder = _builders.FirstOrDefault(b => b.ApplicationInstallerType == installerType);
        if (builder == null)
        {
            throw new InvalidOperationException($"No builder found for installer type {installerType}");
        }

        var result = builder.Build();
        // The publish task is not awaited, so this method returns before the subscribers have
        // handled the language.
        _eventAggregator.PublishOnUIThreadAsync(Language.English);
        return result;
    }
}
