/*
 * Runs the bundle's user experience. Detection fills a per-package list before the WPF app starts,
 * and the wizard's services are built only once the app has started. Requested actions are kept in
 * a concurrent map by package id, and the plan callbacks read them to decide which packages are
 * made present. The plan and execute callbacks write planned actions and execution statuses back
 * into the shared list. Each outcome goes to the wizard through BootstrapperService, which must be
 * set before planning, and a cancel flag makes the next execute callback answer Cancel.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Bootstrapper.Shared;
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.EventArgs;
using Bootstrapper.Shared.Services;
using Bootstrapper.Shared.Services.Abstractions;
using Bootstrapper.UI.Services;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.Services.Implementations;
using Bootstrapper.UI.ViewModels;
using Bootstrapper.UI.ViewModels.Factory;
using Bootstrapper.UI.Views;
using Caliburn.Micro;
using Microsoft.Extensions.DependencyInjection;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI;

/// <summary>
/// The bootstrapper application the engine runs: it detects the bundle's packages, shows the
/// wizard, keeps the user's choices and turns the engine's callbacks into the wizard's
/// notifications through <see cref="BootstrapperService"/>.
/// </summary>
public class WizardBootstrapperApplication : BootstrapperApplication, IBootstrapperAppApi, IEngineManager
{
    /// <summary>
    /// Holds one entry per detected package, in detection order; the callbacks update these entries
    /// in place.
    /// </summary>
    private readonly List<ComponentInfoDto> _components = new();
    /// <summary>
    /// Concurrent because the wizard writes requests while plan callbacks read them; detection
    /// gives every package an Install or Keep entry.
    /// </summary>
    private readonly ConcurrentDictionary<string, ComponentActionState> _requestedActions = new();
    /// <summary>
    /// ToDictionary throws if two manifest packages share an id.
    /// </summary>
    private readonly Dictionary<string, IPackageInfo> _packages;
    /// <summary>
    /// Volatile so that a cancel set from the wizard is seen by the execute callbacks on the
    /// engine's apply thread.
    /// </summary>
    private volatile bool _cancelRequested;

    public WizardBootstrapperApplication(Engine engine) : base(engine)
    {
        _packages = BaManifest.Bundle.Packages.ToDictionary(p => p.Id);
    }

    /// <summary>
    /// Receives the notifications; set once the wizard's services exist.
    /// </summary>
    public IBootstrapperService BootstrapperService { get; set; }

    protected override void OnRun()
    {
        // Detection finishes first, so the component list is complete before any page reads it.
        Engine.Detect();
        var app = new App();
        app.Startup += async (_, _) => await ShowWizardAsync(app);
        // app.Run blocks until the WPF app shuts down; its exit code becomes the engine's exit
        // code, which the base Run returns.
        Engine.Quit(app.Run());
    }

    private async Task ShowWizardAsync(App app)
    {
        var services = new ServiceCollection()
            .AddSingleton<IBootstrapperAppApi>(this)
            .AddSingleton<IEngineManager>(this)
            .AddSingleton<IBootstrapperService, BootstrapperService>()
            .AddSingleton<IDispatcherService>(new WpfDispatcherService(app.Dispatcher))
            .AddSingleton<IEventAggregator, EventAggregator>()
            .AddSingleton<ILocalizationService, LocalizationService>()
            .AddSingleton<IDialogService, DialogService>()
            .AddSingleton<IIoService, IoService>()
            .AddSingleton<IFolderHandler, FolderHandler>()
            .AddSingleton<IFileHandler, FileHandler>()
            .AddSingleton<IProcessRunner, ProcessRunner>()
            .AddSingleton<IRestartService, RestartService>()
            .AddSingleton<ISystemInfoCreator, SystemInfoCreator>()
            .AddSingleton<ILicenseViewModelFactory, LicenseViewModelFactory>()
            .AddSingleton<IInstallerSequenceBuilder, DefaultInstallerSequenceBuilder>()
            .AddSingleton<IInstallerSequenceBuilder, RcInstallerSequenceBuilder>()
            .AddSingleton<IInstallerSequenceBuilder, CpsInstallerSequenceBuilder>()
            .AddSingleton<InstallerSequenceProvider>()
            .AddSingleton<MainViewModel>()
            .BuildServiceProvider();
        App.SetServiceProvider(services);
        // Set here so the callbacks, which raise through it, have a target; planning must not
        // start before this line.
        BootstrapperService = services.GetRequiredService<IBootstrapperService>();

        var mainViewModel = services.GetRequiredService<MainViewModel>();
        mainViewModel.SequenceProvider = services.GetRequiredService<InstallerSequenceProvider>();
        mainViewModel.WindowTitle = BootstrapperService.BundleName;
        await mainViewModel.Initialize();

        var window = new MainWindow { DataContext = mainViewModel };
        window.Closing += (_, e) => mainViewModel.WindowClosingCommand.Execute(e);
        window.Show();
    }

    #region IBootstrapperAppApi

    /// <summary>
    /// Returns a copy of the list, but the entries in it are the shared DTOs.
    /// </summary>
    public List<ComponentInfoDto> GetComponents() => _components.ToList();

    public List<ComponentInfoDto> GetVisibleComponentsForUi() =>
        _components.Where(c => !c.IsPrerequisite && _packages[c.Id].Visible).ToList();

    /// <summary>
    /// Because Keep is the default, this returns an empty list before any plan.
    /// </summary>
    public List<ComponentInfoDto> GetPlannedComponentsForUi() =>
        _components.Where(c => c.PlannedAction != ComponentActionState.Keep).ToList();

    public List<ComponentInfoDto> GetFailedComponentsInfo() =>
        _components.Where(c => c.ExecutionStatus == ComponentExecutionStatus.Failed).ToList();

    /// <summary>
    /// Example: Repair sets IsInitiallySelected to true, while Modify, Upgrade or Keep set it to
    /// false.
    /// </summary>
    public void ProcessSetComponentStateRequest(string packageId, ComponentActionState action, bool fromUser)
    {
        Engine.Log(LogLevel.Verbose, $"Requested {action} for '{packageId}' (from user: {fromUser}).");
        _requestedActions[packageId] = action;
        // The components page builds its ticks from this, so a revisit shows the current request.
        Find(packageId).IsInitiallySelected = IsComponentRequestedForInstallOrRepair(packageId);
    }

    /// <summary>
    /// False for an id with no request; Modify and Upgrade do not count, so they are neither sized
    /// nor planned present.
    /// </summary>
    public bool IsComponentRequestedForInstallOrRepair(string packageId) =>
        _requestedActions.TryGetValue(packageId, out var action)
        && action is ComponentActionState.Install or ComponentActionState.Repair;

    /// <summary>
    /// Sums manifest byte sizes, not the DTO's MB values. Example: installing packages of 2,000,000
    /// and 3,000,000 bytes and keeping a third gives 5,000,000.
    /// </summary>
    public double CalculateRequiredDiskSpace() =>
        _components.Where(c => IsComponentRequestedForInstallOrRepair(c.Id)).Sum(c => (double)_packages[c.Id].Size);

    public void PlanAction(LaunchAction action) => Plan(action);

    public void ProcessUserCancelRequest()
    {
        Engine.Log(LogLevel.Standard, "Cancel requested during apply.");
        // Only sets the flag; the engine sees it at the next package begin or complete callback.
        _cancelRequested = true;
    }

    public void ProcessUserCancellation()
    {
        Engine.Log(LogLevel.Standard, "Canceled by the user before apply.");
        BootstrapperService.RaiseInstallFlowStateChanged(InstallFlowState.ApplyCanceled);
        // The engine's user-exit HRESULT lets listeners tell this apart from a failure.
        BootstrapperService.RaiseApplyCompleted(false, false, "Canceled by the user.", Engine.UserExitHResult);
    }

    public void UpdateInstallationPath(string path) => Engine.SetVariableString("InstallFolder", path);

    public long GetAvailableDiskSpace(string path) =>
        new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path))).AvailableFreeSpace;

    public string GetBootstrapperDirectory() => Engine.BundleFolder;

    public bool DoesFolderExist(string folderName) => Directory.Exists(Path.Combine(Engine.BundleFolder, folderName));

    public string GetFolderPath(string folderName) =>
        DoesFolderExist(folderName) ? Path.Combine(Engine.BundleFolder, folderName) : string.Empty;

    /// <summary>
    /// The bundle variable ProcessesToCheck lists them, separated by semicolons.
    /// </summary>
    public List<string> GetProcessNamesToCheck() =>
        (Engine.GetVariableString("ProcessesToCheck") ?? string.Empty)
        .Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();

    public List<string> GetRunningProcesses(IEnumerable<string> processNames) =>
        processNames.Where(name => Process.GetProcessesByName(name).Length > 0).ToList();

    /// <summary>
    /// Zips the engine's log folder, which holds its own log and the packages' logs.
    /// </summary>
    public bool CreateLogPackage(string destinationPath)
    {
        if (!Directory.Exists(Engine.LogFolder))
        {
            return false;
        }

        // CreateFromDirectory will not overwrite an existing file, so any file at the destination
        // is removed first; File.Delete does nothing when the file is absent.
        File.Delete(destinationPath);
        ZipFile.CreateFromDirectory(Engine.LogFolder, destinationPath);
        return true;
    }

    #endregion

    #region IEngineManager

    public string GetVariableString(string name) => Engine.GetVariableString(name);

    public void SetStringVariable(string name, string value) => Engine.SetVariableString(name, value);

    public void LogToEngine(LogLevel level, string message) => Engine.Log(level, message);

    public void Plan(LaunchAction action) => Engine.Plan(action);

    public void Apply(IntPtr hwndParent) => Engine.Apply(hwndParent);

    #endregion

    #region Engine callbacks

    /// <summary>
    /// Packages not on the machine start selected for install.
    /// </summary>
    protected override void OnDetectPackageComplete(string packageId, PackageState state)
    {
        var package = _packages[packageId];
        // Example: an Absent package starts ticked and requested for Install, while a Present one
        // starts unticked with Keep.
        var selected = state == PackageState.Absent;
        _components.Add(new ComponentInfoDto
        {
            Id = packageId,
            DisplayNameKey = package.DisplayName,
            Description = package.Description,
            Size = package.Size / (1024d * 1024d),
            Version = package.Version,
            IsPrerequisite = package.Prerequisite,
            DetectedState = state,
            IsInitiallySelected = selected,
            IsEnabled = true,
        });
        _requestedActions[packageId] = selected ? ComponentActionState.Install : ComponentActionState.Keep;
    }

    /// <summary>
    /// Only Install and Repair requests give Present; Keep, Modify and Upgrade give None.
    /// </summary>
    protected override RequestState OnPlanPackageBegin(string packageId, PackageState state) =>
        IsComponentRequestedForInstallOrRepair(packageId) ? RequestState.Present : RequestState.None;

    protected override void OnPlanPackageComplete(string packageId, ActionState action)
    {
        // None and any other action state show as Keep, so those packages drop out of the planned
        // list.
        Find(packageId).PlannedAction = action switch
        {
            ActionState.Install => ComponentActionState.Install,
            ActionState.Repair => ComponentActionState.Repair,
            _ => ComponentActionState.Keep,
        };
    }

    /// <summary>
    /// Always reports success with no message.
    /// </summary>
    protected override void OnPlanComplete() => BootstrapperService.RaisePlanCompleted(true, null);

    protected override void OnApplyBegin() => BootstrapperService.RaiseInstallFlowStateChanged(InstallFlowState.Applying);

    protected override Result OnExecutePackageBegin(string packageId)
    {
        // Tested before the status change, so a package skipped by cancel keeps its earlier
        // status, Pending by default.
        if (_cancelRequested)
        {
            return Result.Cancel;
        }

        Find(packageId).ExecutionStatus = ComponentExecutionStatus.Executing;
        BootstrapperService.RaisePackageExecutionStart(new PackageExecutionStartEventArgs(packageId));
        return Result.Ok;
    }

    /// <summary>
    /// A package that needs a restart asks the user and waits for the answer.
    /// </summary>
    protected override Result OnExecutePackageComplete(string packageId, int hResult, bool restartRequired)
    {
        Find(packageId).ExecutionStatus = hResult.Succeeded() ? ComponentExecutionStatus.Completed : ComponentExecutionStatus.Failed;
        BootstrapperService.RaisePackageExecuteComplete(new PackageExecuteCompleteEventArgs(packageId, hResult));
        // The status and notification above go out first; Cancel is then answered before the
        // restart test, so no restart prompt follows a cancel.
        if (_cancelRequested)
        {
            return Result.Cancel;
        }
        if (!restartRequired)
        {
            return Result.Ok;
        }

        var prompt = new RestartPromptEventArgs();
        BootstrapperService.RaiseRestartRequested(prompt);
        // Blocks the engine's apply thread until a handler signals, then answers the handler's
        // Result.
        prompt.SignalEvent.WaitOne();
        return prompt.Result;
    }

    protected override void OnApplyComplete(int hResult, bool restartRequired)
    {
        // The user-exit code is tested before success, so a canceled apply reports ApplyCanceled.
        var state = hResult == Engine.UserExitHResult ? InstallFlowState.ApplyCanceled
            : hResult.Succeeded() ? InstallFlowState.ApplySucceeded : InstallFlowState.ApplyFailed;
        BootstrapperService.RaiseInstallFlowStateChanged(state);
        // Example: hResult -2147467259 gives "Apply ended with 0x80004005."
        BootstrapperService.RaiseApplyCompleted(hResult.Succeeded(), restartRequired,
            hResult.Succeeded() ? null : $"Apply ended with 0x{hResult:X8}.", hResult);
    }

    #endregion

    /// <summary>
    /// First throws InvalidOperationException for an id that was never detected.
    /// </summary>
    private ComponentInfoDto Find(string packageId) => _components.First(c => c.Id == packageId);
}
