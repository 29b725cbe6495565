using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.Shared.Services;

/// <summary>
/// Direct access to the bundle engine.
/// </summary>
public interface IEngineManager
{
    string GetVariableString(string name);
    void SetStringVariable(string name, string value);
    void LogToEngine(LogLevel level, string message);
    void Plan(LaunchAction action);
    void Apply(IntPtr hwndParent);
}
