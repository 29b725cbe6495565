using System.ComponentModel;
using System.IO;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.Models;
using Bootstrapper.UI.Enums;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.Services;
using Bootstrapper.UI.Services.Implementations;
using Bootstrapper.UI.ViewModels;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Tests;

/// <summary>
/// The wizard's pages over the real bootstrapper application and engine stand-in.
/// </summary>
public class PageTests
{
    private readonly EventAggregator _events = new();

    /// <summary>
    /// Each test gets its own licence file in its bundle's temporary folder, and the page gets its
    /// own aggregator.
    /// </summary>
    private static LicenseViewModel License(TestBundle bundle, string text = @"{\rtf1 Licence}")
    {
        var path = Path.Combine(bundle.Folder, "licence.rtf");
        File.WriteAllText(path, text);
        return new LicenseViewModel(path, new EventAggregator(), null, new FileHandler());
    }

    [Fact]
    public void Navigation_PassesOverASkippedPage_BothWays()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var welcome = new WelcomeViewModel(_events, bundle.Service, new TestLocalization());
        var features = new FeaturesViewModel(_events, bundle.Service);
        var license = License(bundle);
        var navigation = new NavigationService(new LinkedList<IPage>([welcome, features, license]));

        // The features page starts out skipped here, so next from welcome goes straight to the
        // licence page.
        Assert.Same(license, navigation.GetNextPage());
        Assert.Equal(PageState.Visited, welcome.PageState);
        Assert.Equal(PageState.Active, license.PageState);

        // Going back resets the page being left to NotVisited.
        Assert.Same(welcome, navigation.PreviousPage);
        Assert.Equal(PageState.NotVisited, license.PageState);
        Assert.Equal(PageState.Active, welcome.PageState);

        // After going back the current page is welcome again, so next now reaches features once it
        // is no longer skipped.
        features.ShouldBeSkipped = false;
        Assert.Same(features, navigation.GetNextPage());
    }

    [Fact]
    public void LanguagePage_WritesTheLanguageCodeAndTheToolsTransform()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var page = new LanguagesViewModel(_events, bundle.Service, new TestLocalization());
        // The page writes both variables when it is built, before any choice is made.
        Assert.Equal("en", bundle.Engine.GetVariableString("SelectedLang"));
        Assert.Equal(@"lang\1033.mst", bundle.Engine.GetVariableString("SelectedLangForTools"));

        page.SetLanguageCommand.Execute(Language.Portuguese);

        Assert.Equal(Language.Portuguese, page.SelectedLanguage);
        Assert.Equal("pt-BR", bundle.Engine.GetVariableString("SelectedLang"));
        Assert.Equal(@"lang\1046.mst", bundle.Engine.GetVariableString("SelectedLangForTools"));

        // A later choice overwrites both variables from the earlier one.
        page.SetLanguageCommand.Execute(Language.SpanishLatinAmerica);
        Assert.Equal("es-CO", bundle.Engine.GetVariableString("SelectedLang"));
        Assert.Equal(@"lang\1034.mst", bundle.Engine.GetVariableString("SelectedLangForTools"));
    }

    [Fact]
    public void FeaturesPage_WritesBothFeatureVariables()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var page = new FeaturesViewModel(_events, bundle.Service);

        // With no changes, the first component is on and the second off. Both values are written
        // as "1" or "0" strings.
        page.Execute();
        Assert.Equal("1", bundle.Engine.GetVariableString("IsAutoUpdateEnabled"));
        Assert.Equal("0", bundle.Engine.GetVariableString("IsAutoAddEnabled"));

        // The components keep this order: the first drives IsAutoUpdateEnabled, the second
        // IsAutoAddEnabled.
        page.Components[0].IsEnabled = false;
        page.Components[1].IsEnabled = true;
        page.Execute();
        Assert.Equal("0", bundle.Engine.GetVariableString("IsAutoUpdateEnabled"));
        Assert.Equal("1", bundle.Engine.GetVariableString("IsAutoAddEnabled"));
    }

    [Fact]
    public void LocationPage_WritesTheSelectedLocation_AndShowsDevLocationsOnlyWhenIncluded()
    {
        // The page writes GLOBAL when it is built. The flag is read case-insensitively, as "false"
        // here and "True" below show.
        var bundle = new TestBundle(TestBundle.TwoPackages, """<Variable Name="IncludeDevLocations" Value="false" />""");
        var page = new LocationViewModel(_events, bundle.Service);
        Assert.Equal("GLOBAL", bundle.Engine.GetVariableString("SelectedLocation"));
        Assert.False(page.IsUSDevOptionVisible);

        // A dev location is still written while the dev options are hidden, because visibility
        // only affects what is shown.
        page.SetLocationCommand.Execute(Location.USDevWest);
        Assert.Equal("US-DEV-WEST", bundle.Engine.GetVariableString("SelectedLocation"));

        var withDev = new TestBundle(TestBundle.TwoPackages, """<Variable Name="IncludeDevLocations" Value="True" />""");
        var devPage = new LocationViewModel(_events, withDev.Service);
        Assert.True(devPage.IsUSDevOptionVisible);
        Assert.True(devPage.IsUSDevWestOptionVisible);
    }

    [Fact]
    public void LicensePage_ShowsTheFile_AndHoldsNextUntilAccepted()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var page = License(bundle, @"{\rtf1 Terms}");

        Assert.Equal(@"{\rtf1 Terms}", page.LicenseContent);
        Assert.False(page.CanGoFurther);
        page.IsLicenseAccepted = true;
        Assert.True(page.CanGoFurther);
    }

    [Fact]
    public async Task DestinationPage_LoadsTheInstallFolder_AndBlocksNextWhenSpaceIsShort()
    {
        // A real folder is needed so that DriveInfo can read the free space of its drive.
        var folder = Directory.CreateTempSubdirectory().FullName;
        // 9e18 bytes still fits in a long but is more than any disk holds, so the space is always
        // short.
        var bundle = new TestBundle("""<Package Id="Huge" Size="9000000000000000000" />""",
            $"""<Variable Name="InstallFolder" Value="{folder}" />""");
        var page = new DestinationViewModel(_events, bundle.Service, null);

        await page.LoadDataCommand.ExecuteAsync(null);

        Assert.Equal(folder, page.SelectedPath);
        Assert.Equal(9e18, page.RequiredSpace);
        // The tolerance of 1e9 bytes covers free space changing between the two reads.
        Assert.Equal(new DriveInfo(folder).AvailableFreeSpace, page.DiskSpace, 1e9);
        Assert.False(page.IsEnoughSpace);
        Assert.False(page.CanGoFurther);

        // Once Huge is kept rather than installed, a reload no longer counts its size against the
        // disk.
        bundle.Service.SetPackageRequestedAction("Huge", ComponentActionState.Keep, true);
        await page.LoadDataCommand.ExecuteAsync(null);
        Assert.True(page.CanGoFurther);
    }

    [Fact]
    public async Task SummaryPage_SplitsPrerequisitesFromComponents()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var page = new SummaryViewModel(_events, bundle.Service, null);
        // The summary reads the plan, so the plan has to exist before the page loads.
        await bundle.Service.PlanActionAsync(LaunchAction.Install);

        await page.LoadDataCommand.ExecuteAsync(null);

        Assert.Equal(["Prereq"], page.PrerequisitesToInstall.Select(c => c.Id));
        // Prerequisites are kept out of this list, and the components stay in bundle order.
        Assert.Equal(["RM_ServerFeature", "RM_ClientFeature"], page.ComponentsToInstall.Select(c => c.Id));
        Assert.True(page.CanGoFurther);
    }

    [Fact]
    public async Task SummaryPage_InstallsWhenNoBlockingProcessRuns()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var page = new SummaryViewModel(_events, bundle.Service, null);
        await bundle.Service.PlanActionAsync(LaunchAction.Install);

        // Execute returns before apply ends, so the test waits on ApplyDone.
        page.Execute();

        Assert.True(bundle.ApplyDone.Wait(TimeSpan.FromSeconds(30)));
        Assert.Equal(FinalInstallationState.Success, bundle.Service.GetFinalInstallationState());
    }

    [Fact]
    public async Task SystemInfoPage_BlocksNextWhenACheckFails()
    {
        // A bundle with RM_ServerFeature yields three checks, disk space first. The Client-only
        // bundle below yields a single check, and its failure holds next.
        var fits = new TestBundle("""<Package Id="RM_ServerFeature" Size="1024" />""");
        var page = new SystemInfoViewModel(_events, fits.Service, new SystemInfoCreator(), new TestLocalization());
        await page.LoadDataCommand.ExecuteAsync(null);
        Assert.True(page.CanGoFurther);
        Assert.Equal(3, page.EnvironmentCapabilityItems.Count);
        Assert.Equal("IDS_SYSINFO_DISK_SPACE_OK", page.EnvironmentCapabilityItems[0].ValidationResult.Message);

        var tooBig = new TestBundle("""<Package Id="Client" Size="9000000000000000000" />""");
        var blocked = new SystemInfoViewModel(_events, tooBig.Service, new SystemInfoCreator(), new TestLocalization());
        await blocked.LoadDataCommand.ExecuteAsync(null);
        var check = Assert.Single(blocked.EnvironmentCapabilityItems);
        Assert.Equal(ValidationStatus.Failure, check.ValidationResult.Status);
        Assert.False(blocked.CanGoFurther);
    }

    [Fact]
    public async Task InstallationPage_ShowsEachPackagesProgress_AndFinishPageListsTheFailure()
    {
        // FailWith makes the engine fail that package with that code, so the run ends in Failure.
        var bundle = new TestBundle("""
            <Package Id="RM_ServerFeature" Size="1" />
            <Package Id="Broken" Size="1" FailWith="0x80070643" />
            """);
        var page = new InstallationViewModel(_events, bundle.Service, new TestLocalization());
        var progress = new List<ComponentDisplayStatus>();
        // This records the first item's status at each package start, so progress[0] is its status
        // as the first package begins.
        bundle.Service.PackageExecutionStart += (_, _) => progress.Add(page.ProgressItems[0].DisplayStatus);
        await bundle.Service.PlanActionAsync(LaunchAction.Install);
        await page.LoadDataCommand.ExecuteAsync(null);
        // TestLocalization formats the minutes, so this checks the number the page worked out, not
        // a resource string.
        Assert.Equal("10 min", page.ProgressItems[0].EstimatedInstallationTime);

        Assert.Equal(FinalInstallationState.Failure, await bundle.InstallAsync());

        Assert.Equal(ComponentDisplayStatus.InProgress, progress[0]);
        Assert.Equal([ComponentDisplayStatus.Success, ComponentDisplayStatus.Failed], page.ProgressItems.Select(p => p.DisplayStatus));
        // The finish page starts loading on its own, so the test awaits that task instead of
        // running the command again.
        var finish = new FinishViewModel(_events, bundle.Service, null, null);
        await finish.LoadDataCommand.ExecutionTask!;
        Assert.Equal(FinalInstallationState.Failure, finish.FinalInstallationState);
        Assert.True(finish.ShowFailedComponentsList);
        Assert.Equal(["Broken"], finish.FailedComponents.Select(c => c.Id));
    }

    [Fact]
    public async Task PackageNeedingRestart_AsksTheUser_AndRetryStopsTheChain_WhichTheInstallationPageResumesAfterReboot()
    {
        const string packages = """<Package Id="A" Size="1" Restart="true" /><Package Id="B" Size="1" />""";
        var bundle = new TestBundle(packages);
        bundle.Service.RestartRequested += (_, e) =>
        {
            // The choice is set before signalling so that apply sees Retry when it resumes. The
            // run then stops after A.
            e.Result = Result.Retry;
            e.SignalEvent.Set();
        };

        // Stopping for a restart still counts as Success.
        Assert.Equal(FinalInstallationState.Success, await bundle.InstallAsync());

        Assert.True(bundle.Service.WasRestartRequired());
        Assert.Equal(3010, bundle.Service.GetLastApplyResultCode());
        // A new run over the same folder sees the state the first run left, as it would after a
        // reboot.
        var resumed = new TestBundle(packages, folder: bundle.Folder);
        Assert.Equal(ResumeType.Reboot, resumed.Service.InitialResumeType);
        Assert.Equal([PackageState.Present, PackageState.Absent],
            (await resumed.Service.GetComponentsAsync()).Select(c => c.DetectedState));
        var page = new InstallationViewModel(_events, resumed.Service, new TestLocalization());
        // In a resumed run, loading the page lists only what is left and starts apply itself, so
        // ApplyDone is awaited without InstallAsync.
        await page.LoadDataCommand.ExecuteAsync(null);

        Assert.Equal(["B"], page.ProgressItems.Select(p => p.PackageId));
        Assert.True(resumed.ApplyDone.Wait(TimeSpan.FromSeconds(30)));
        // A third run over the folder shows the resumed apply installed B.
        var afterResume = new TestBundle(packages, folder: bundle.Folder);
        Assert.All(await afterResume.Service.GetComponentsAsync(), c => Assert.Equal(PackageState.Present, c.DetectedState));
    }

    [Fact]
    public void ToolkitNotificationsOfAPage_ReachItsViewThroughINotifyPropertyChanged()
    {
        var page = new ToolkitPage();
        var changed = new List<string>();
        ((INotifyPropertyChanged)page).PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        page.Value = true;

        Assert.Equal(["Value"], changed);
    }

    /// <summary>
    /// A page whose property notifies through the toolkit, as [ObservableProperty] fields do.
    /// </summary>
    private sealed class ToolkitPage : BaseViewModel
    {
        private bool _value;

        public bool Value
        {
            get => _value;
            // SetProperty raises the change, which the test above expects to reach subscribers as
            // "Value".
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// This override is required by the base type and has nothing to do here.
        /// </summary>
        public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken) =>
            Task.CompletedTask;
    }
}
