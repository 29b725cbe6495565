using System.IO;
using System.IO.Compression;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Tests;

/// <summary>
/// The bootstrapper application over the engine stand-in, driven through BootstrapperService.
/// </summary>
public class EngineAndApplicationTests
{
    [Fact]
    public async Task Detect_ListsPackagesWithTheirStates_AndHidesPrerequisitesFromTheComponentsPage()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);

        var all = await bundle.Service.GetComponentsAsync();
        var visible = await bundle.Service.GetComponentsForUiAsync();

        Assert.Equal(["Prereq", "RM_ServerFeature", "RM_ClientFeature"], all.Select(c => c.Id));
        Assert.All(all, c => Assert.Equal(PackageState.Absent, c.DetectedState));
        // On a fresh folder every package is absent, so every package starts ticked.
        Assert.All(all, c => Assert.True(c.IsInitiallySelected));
        Assert.True(all[0].IsPrerequisite);
        // The DTO holds MiB, so 3 stands for 3145728 bytes in the manifest.
        Assert.Equal(3, all[1].Size);
        Assert.Equal(["RM_ServerFeature", "RM_ClientFeature"], visible.Select(c => c.Id));
    }

    [Fact]
    public async Task UserChoice_ChangesRequiredSpaceAndPlan()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        // The sum in bytes of every package requested by default.
        Assert.Equal(6 * 1048576d, await bundle.Service.GetRequiredDiskSpaceAsync());

        // Keep removes the package from both the disk sum and the plan.
        bundle.Service.SetPackageRequestedAction("RM_ServerFeature", ComponentActionState.Keep, true);

        Assert.False(await bundle.Service.IsComponentRequestedForInstallOrRepairAsync("RM_ServerFeature"));
        // The components page, shown again, ticks what is requested now.
        Assert.False((await bundle.Service.GetComponentsForUiAsync()).Single(c => c.Id == "RM_ServerFeature").IsInitiallySelected);
        Assert.Equal(3 * 1048576d, await bundle.Service.GetRequiredDiskSpaceAsync());
        Assert.True(await bundle.Service.PlanActionAsync(LaunchAction.Install));
        var planned = await bundle.Service.GetPlannedComponentsForInstallViewAsync();
        // Prereq is still planned: it is requested for install by default, and the page never
        // shows it.
        Assert.Equal(["Prereq", "RM_ClientFeature"], planned.Select(c => c.Id));
        Assert.All(planned, c => Assert.Equal(ComponentActionState.Install, c.PlannedAction));
    }

    [Fact]
    public async Task Apply_ReportsEachPackage_AndEndsInSuccess_WhichTheNextRunDetects()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        var events = new List<string>();
        bundle.Service.PackageExecutionStart += (_, e) => events.Add("start " + e.PackageId);
        bundle.Service.PackageExecuteComplete += (_, e) => events.Add($"complete {e.PackageId} {e.Status}");

        Assert.Equal(FinalInstallationState.Success, await bundle.InstallAsync());

        Assert.Equal(
            ["start Prereq", "complete Prereq 0", "start RM_ServerFeature", "complete RM_ServerFeature 0",
             "start RM_ClientFeature", "complete RM_ClientFeature 0"], events);
        Assert.True(bundle.Service.GetLastApplyResult());
        Assert.Equal(0, bundle.Service.GetLastApplyResultCode());

        // The same folder reads the state file the first run wrote. It marks every package present
        // and holds no resume line, because the run ended normally.
        var secondRun = new TestBundle(TestBundle.TwoPackages, folder: bundle.Folder);
        var components = await secondRun.Service.GetComponentsAsync();
        Assert.All(components, c => Assert.Equal(PackageState.Present, c.DetectedState));
        Assert.All(components, c => Assert.False(c.IsInitiallySelected));
        Assert.Equal(ResumeType.None, secondRun.Service.InitialResumeType);
    }

    [Fact]
    public async Task PackageMarkedToFail_EndsInFailure_WithThatPackageAndItsHResult()
    {
        // FailWith is read as hex. The engine stops the chain at B's negative result, so C never
        // starts.
        var bundle = new TestBundle("""
            <Package Id="A" Size="1" />
            <Package Id="B" Size="1" FailWith="0x80070643" />
            <Package Id="C" Size="1" />
            """);
        var statuses = new Dictionary<string, int>();
        bundle.Service.PackageExecuteComplete += (_, e) => statuses[e.PackageId] = e.Status;

        Assert.Equal(FinalInstallationState.Failure, await bundle.InstallAsync());

        Assert.Equal(unchecked((int)0x80070643), statuses["B"]);
        Assert.False(statuses.ContainsKey("C"));
        // A succeeded, so only B is marked failed.
        Assert.Equal(["B"], (await bundle.Service.GetFailedComponentsInfoAsync()).Select(c => c.Id));
        Assert.False(bundle.Service.GetLastApplyResult());
        Assert.Equal(unchecked((int)0x80070643), bundle.Service.GetLastApplyResultCode());
    }

    [Fact]
    public async Task CancelDuringApply_StopsAfterTheRunningPackage_AndEndsCanceled()
    {
        var bundle = new TestBundle("""<Package Id="A" Size="1" /><Package Id="B" Size="1" />""");
        var started = new List<string>();
        bundle.Service.PackageExecutionStart += (_, e) =>
        {
            started.Add(e.PackageId);
            // Requested while A is starting. A still runs to completion, and the Cancel answered
            // after it keeps B from starting.
            bundle.Service.RequestCancel();
        };

        Assert.Equal(FinalInstallationState.Canceled, await bundle.InstallAsync());

        Assert.Equal(["A"], started);
        Assert.Equal(Engine.UserExitHResult, bundle.Service.GetLastApplyResultCode());
    }

    [Fact]
    public void CancelBeforeApply_EndsTheRunAsCanceled()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);

        // No apply ran, so the end state and code come from the cancellation notice alone.
        bundle.Service.NotifyUserCancellation();

        Assert.Equal(FinalInstallationState.Canceled, bundle.Service.GetFinalInstallationState());
        Assert.Equal(Engine.UserExitHResult, bundle.Service.GetLastApplyResultCode());
    }

    [Fact]
    public async Task LogPackage_IsAZipHoldingTheEngineLogAndThePackageLogs()
    {
        var bundle = new TestBundle("""<Package Id="A" Size="1" />""");
        await bundle.InstallAsync();
        var zip = Path.Combine(bundle.Folder, "logs.zip");

        Assert.True(await bundle.Service.CreateLogPackageAsync(zip));

        using var archive = ZipFile.OpenRead(zip);
        // The engine log takes the description file's name. A.log is written when A executes.
        Assert.Equal(["A.log", "bundle.log"], archive.Entries.Select(e => e.Name).Order());
    }

    [Fact]
    public async Task FoldersBesideTheBundle_AreFoundByName()
    {
        var bundle = new TestBundle(TestBundle.TwoPackages);
        Directory.CreateDirectory(Path.Combine(bundle.Folder, "Documentation"));

        Assert.True(await bundle.Service.DoesFolderExistAsync("Documentation"));
        Assert.Equal(Path.Combine(bundle.Folder, "Documentation"), await bundle.Service.GetFolderPathAsync("Documentation"));
        Assert.False(await bundle.Service.DoesFolderExistAsync("Additional_Apps"));
        // A missing folder gives an empty string, not null.
        Assert.Equal(string.Empty, await bundle.Service.GetFolderPathAsync("Additional_Apps"));
    }

    [Fact]
    public async Task CommandLine_SetsVariablesAndResumeType_AndTheInstallPathReachesTheEngine()
    {
        // The command-line value overrides the description's because the engine applies
        // command-line variables last. -resume counts because no state file holds a resume type.
        var bundle = new TestBundle(TestBundle.TwoPackages, """<Variable Name="ApplicationType" Value="PatchInstaller" />""",
            null, "ApplicationType=RadioCentralApplicationType", "-resume", "RebootPending");

        // The path need not exist; this only sets the InstallFolder variable.
        await bundle.Service.SetInstallPathAsync("/opt/product");

        Assert.Equal("RadioCentralApplicationType", bundle.Service.GetVariableString("ApplicationType"));
        Assert.Equal(ResumeType.RebootPending, bundle.Service.InitialResumeType);
        Assert.Equal("/opt/product", bundle.Engine.GetVariableString("InstallFolder"));
        Assert.Equal("Test Bundle", bundle.Service.BundleName);
    }

    [Fact]
    public async Task ProcessesToCheck_ComeFromTheBundle_AndOnlyRunningOnesAreReported()
    {
        var running = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
        // TrimEntries removes the space after the semicolon.
        var bundle = new TestBundle(TestBundle.TwoPackages, $"""<Variable Name="ProcessesToCheck" Value="{running}; NoSuchProcess42" />""");

        var names = await bundle.Service.GetProcessNamesToCheckAsync();

        Assert.Equal([running, "NoSuchProcess42"], names);
        // The test's own process is always running.
        Assert.Equal([running], await bundle.Service.GetRunningProcessesAsync(names));
    }
}
