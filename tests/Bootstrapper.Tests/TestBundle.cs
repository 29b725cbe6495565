using System.IO;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI;
using Bootstrapper.UI.Services;
using Bootstrapper.UI.Services.Abstractions;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Tests;

/// <summary>
/// A bundle description in a temporary folder, run the way the program joins its parts: the engine
/// stand-in, the wizard's bootstrapper application after detect, and BootstrapperService over it.
/// </summary>
internal sealed class TestBundle
{
    public const string TwoPackages =
        """
        <Package Id="Prereq" DisplayName="Runtime" Version="1.0" Size="1048576" Prerequisite="true" />
        <Package Id="RM_ServerFeature" DisplayName="Server" Version="2.0" Size="3145728" />
        <Package Id="RM_ClientFeature" DisplayName="Client" Version="2.0" Size="2097152" />
        """;

    private Thread _applyThread;

    public TestBundle(string packages, string variables = "", string folder = null, params string[] args)
    {
        Folder = folder ?? Directory.CreateTempSubdirectory().FullName;
        var path = Path.Combine(Folder, "bundle.xml");
        File.WriteAllText(path, $"<Bundle Name=\"Test Bundle\">{variables}{packages}</Bundle>");
        Engine = Engine.Create(["-bundle", path, .. args]);
        Application = new WizardBootstrapperApplication(Engine);
        Engine.Detect();
        Service = new BootstrapperService(Application, new TestDispatcher(), Application, new TestLocalization(), null);
        Application.BootstrapperService = Service;
        Service.InstallFlowStateChanged += (_, state) =>
        {
            if (state is InstallFlowState.ApplySucceeded or InstallFlowState.ApplyFailed or InstallFlowState.ApplyCanceled)
            {
                _applyThread = Thread.CurrentThread;
                ApplyDone.Set();
            }
        };
    }

    public string Folder { get; }
    public Engine Engine { get; }
    public WizardBootstrapperApplication Application { get; }
    public BootstrapperService Service { get; }
    public ManualResetEventSlim ApplyDone { get; } = new();

    /// <summary>
    /// Plans the current choices, applies them and waits for the end of apply.
    /// </summary>
    public async Task<FinalInstallationState> InstallAsync()
    {
        Assert.True(await Service.PlanActionAsync(LaunchAction.Install));
        Service.ApplyAction();
        Assert.True(ApplyDone.Wait(TimeSpan.FromSeconds(30)));
        // The final state is raised before the apply result is recorded, both on the engine's
        // apply thread: wait for that thread to end.
        Assert.True(_applyThread.Join(TimeSpan.FromSeconds(30)));
        return Service.GetFinalInstallationState();
    }

    /// <summary>
    /// Runs dispatched work on the calling thread. Work that needs WPF (the main window's handle,
    /// command requery) cannot load here and is skipped.
    /// </summary>
    private sealed class TestDispatcher : IDispatcherService
    {
        public void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (FileNotFoundException)
            {
            }
        }

        public void InvokeAsync(Action action) => Invoke(action);
    }
}

/// <summary>
/// Resource lookups need WPF's application resources, which cannot load here: strings are their
/// keys. Language codes come from the program's LocalizationService, which needs no WPF for them.
/// </summary>
internal sealed class TestLocalization : ILocalizationService
{
    private readonly LocalizationService _localizationService = new();

    public void SetLanguage(Language language)
    {
    }

    public string GetString(string resourceId) => resourceId;

    public string GetPluralizedMinutes(int minutes) => $"{minutes} min";

    public string GetLanguageCode(Language language) => _localizationService.GetLanguageCode(language);
}
