using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI;

/// <summary>
/// The start: the engine runs the wizard's bootstrapper application.
/// </summary>
public static class Program
{
    [STAThread]
    public static int Main(string[] args) => new WizardBootstrapperApplication(Engine.Create(args)).Run();
}
