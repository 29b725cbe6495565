// Stand-in for the bundle engine's managed API (the engine is a host program that cannot be had here).
namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// Base of the application the engine runs. The engine calls the On... callbacks: detect and plan
/// on the caller's thread, apply on its own background thread.
/// </summary>
public abstract class BootstrapperApplication
{
    protected BootstrapperApplication(Engine engine)
    {
        Engine = engine;
        engine.Attach(this);
    }

    protected Engine Engine { get; }

    public IBootstrapperCommand Command => Engine.Command;

    public IBootstrapperApplicationData BaManifest => Engine.BundleData;

    /// <summary>
    /// Runs the application on the calling thread and returns the exit code it quit the engine with.
    /// </summary>
    public int Run()
    {
        OnRun();
        return Engine.ExitCode;
    }

    protected abstract void OnRun();

    protected internal abstract void OnDetectPackageComplete(string packageId, PackageState state);

    protected internal abstract RequestState OnPlanPackageBegin(string packageId, PackageState state);

    protected internal abstract void OnPlanPackageComplete(string packageId, ActionState action);

    protected internal abstract void OnPlanComplete();

    protected internal abstract void OnApplyBegin();

    /// <summary>
    /// Answer Cancel to stop the chain before this package.
    /// </summary>
    protected internal abstract Result OnExecutePackageBegin(string packageId);

    /// <summary>
    /// When the package needs a restart, answer Retry to stop here and resume after the restart,
    /// Ignore to go on, Abort to fail; Cancel stops the chain.
    /// </summary>
    protected internal abstract Result OnExecutePackageComplete(string packageId, int hResult, bool restartRequired);

    protected internal abstract void OnApplyComplete(int hResult, bool restartRequired);
}
