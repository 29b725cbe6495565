// Stand-in for the bundle engine itself, a host program that cannot be had here: a plain
// in-process engine written from the program's calls.
using System.Globalization;
using System.Xml.Linq;

namespace WixToolset.BootstrapperApplicationApi;

/// <summary>
/// Reads a bundle description (an XML file with the bundle's name, variables and packages),
/// detects each package from a state file beside it, plans per the application's requests, applies
/// the planned packages in chain order on a background thread and writes its log and one log per
/// package to a Logs folder beside the description.
/// </summary>
/// <remarks>
/// A package's Duration (ms) makes its execution take time, FailWith (an HRESULT) makes it fail and
/// Restart="true" makes it ask for a restart. Command line: <c>-bundle path</c> (default: bundle.xml
/// beside the program), <c>-action Install</c>, <c>-resume ResumeType</c> (used when the state file
/// holds none) and <c>Name=Value</c> to set a variable.
/// </remarks>
public sealed class Engine
{
    /// <summary>
    /// HRESULT of a run the user canceled.
    /// </summary>
    public const int UserExitHResult = unchecked((int)0x80070642);

    private const int AbortHResult = unchecked((int)0x80004004);
    private const string ResumeKey = "Resume";

    private readonly Dictionary<string, string> _variables = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, PackageState> _states = new();
    private readonly Dictionary<string, ActionState> _plan = new();
    private readonly List<Package> _packages;
    private readonly string _statePath;
    private readonly string _logPath;
    private readonly object _logLock = new();
    private BootstrapperApplication _application;

    private Engine(string bundlePath, LaunchAction action, ResumeType resume, Dictionary<string, string> variables)
    {
        var bundle = XElement.Load(bundlePath);
        _packages = bundle.Elements("Package").Select(p => new Package(p)).ToList();
        foreach (var variable in bundle.Elements("Variable"))
        {
            _variables[(string)variable.Attribute("Name")] = (string)variable.Attribute("Value");
        }
        foreach (var variable in variables)
        {
            _variables[variable.Key] = variable.Value;
        }

        BundleFolder = Path.GetDirectoryName(bundlePath);
        LogFolder = Path.Combine(BundleFolder, "Logs");
        Directory.CreateDirectory(LogFolder);
        _logPath = Path.Combine(LogFolder, Path.GetFileNameWithoutExtension(bundlePath) + ".log");
        _statePath = Path.ChangeExtension(bundlePath, ".state");

        var stored = File.Exists(_statePath)
            ? File.ReadAllLines(_statePath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();
        foreach (var package in _packages)
        {
            _states[package.Id] = stored.ContainsKey(package.Id) ? PackageState.Present : PackageState.Absent;
        }
        if (stored.TryGetValue(ResumeKey, out var storedResume))
        {
            resume = Enum.Parse<ResumeType>(storedResume);
        }

        BundleData = new BundleManifest((string)bundle.Attribute("Name"), _packages);
        Command = new CommandLine(action, resume);
        Log(LogLevel.Standard, $"Engine started for bundle '{BundleData.Bundle.Name}' ({action}, resume {resume}).");
    }

    public IBootstrapperCommand Command { get; }

    public IBootstrapperApplicationData BundleData { get; }

    /// <summary>
    /// The folder of the bundle description: the bundle's own folder.
    /// </summary>
    public string BundleFolder { get; }

    public string LogFolder { get; }

    public int ExitCode { get; private set; }

    /// <summary>
    /// Creates the engine from the command line.
    /// </summary>
    public static Engine Create(string[] args)
    {
        var bundlePath = Path.Combine(AppContext.BaseDirectory, "bundle.xml");
        var action = LaunchAction.Install;
        var resume = ResumeType.None;
        var variables = new Dictionary<string, string>();
        for (var i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "-bundle":
                    bundlePath = Path.GetFullPath(args[++i]);
                    break;
                case "-action":
                    action = Enum.Parse<LaunchAction>(args[++i], true);
                    break;
                case "-resume":
                    resume = Enum.Parse<ResumeType>(args[++i], true);
                    break;
                case var assignment when assignment.Contains('='):
                    var parts = assignment.Split('=', 2);
                    variables[parts[0]] = parts[1];
                    break;
                default:
                    throw new ArgumentException($"Unknown command-line argument '{args[i]}'.");
            }
        }

        return new Engine(bundlePath, action, resume, variables);
    }

    internal void Attach(BootstrapperApplication application)
    {
        _application = application;
    }

    /// <summary>
    /// Returns null for a variable that is not set.
    /// </summary>
    public string GetVariableString(string name)
    {
        lock (_variables)
        {
            return _variables.GetValueOrDefault(name);
        }
    }

    public void SetVariableString(string name, string value)
    {
        lock (_variables)
        {
            _variables[name] = value;
        }
        Log(LogLevel.Verbose, $"Variable '{name}' set to '{value}'.");
    }

    public void Log(LogLevel level, string message)
    {
        lock (_logLock)
        {
            File.AppendAllText(_logPath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {level}: {message}{Environment.NewLine}");
        }
    }

    /// <summary>
    /// Calls back for every package on the calling thread before returning. WiX's engine returns
    /// from Detect at once and calls back on its own thread.
    /// </summary>
    public void Detect()
    {
        foreach (var package in _packages)
        {
            Log(LogLevel.Standard, $"Detected package '{package.Id}': {_states[package.Id]}.");
            _application.OnDetectPackageComplete(package.Id, _states[package.Id]);
        }
    }

    /// <summary>
    /// Runs synchronously and uses the action only in the log. WiX's engine returns at once and
    /// plans according to the action.
    /// </summary>
    public void Plan(LaunchAction action)
    {
        foreach (var package in _packages)
        {
            var state = _states[package.Id];
            var requested = _application.OnPlanPackageBegin(package.Id, state);
            var planned = requested != RequestState.Present ? ActionState.None
                : state == PackageState.Present ? ActionState.Repair : ActionState.Install;
            _plan[package.Id] = planned;
            Log(LogLevel.Standard, $"Planned {action} of '{package.Id}': {planned}.");
            _application.OnPlanPackageComplete(package.Id, planned);
        }
        _application.OnPlanComplete();
    }

    /// <summary>
    /// Starts applying the plan on a background thread and returns at once.
    /// </summary>
    public void Apply(IntPtr hwndParent)
    {
        new Thread(ApplyPlan) { IsBackground = true, Name = "Apply" }.Start();
    }

    public void Quit(int exitCode)
    {
        // Only records the code. WiX's Quit also shuts the engine down.
        ExitCode = exitCode;
        Log(LogLevel.Standard, $"Exit code {exitCode}.");
    }

    private void ApplyPlan()
    {
        _application.OnApplyBegin();
        // Until apply ends, the state file marks the run as interrupted.
        SaveState(ResumeType.Interrupted);
        var hResult = 0;
        var restartRequired = false;
        var resume = ResumeType.None;
        foreach (var package in _packages.Where(p => _plan.GetValueOrDefault(p.Id) != ActionState.None))
        {
            if (_application.OnExecutePackageBegin(package.Id) == Result.Cancel)
            {
                hResult = UserExitHResult;
                break;
            }

            var packageResult = Execute(package);
            var needsRestart = packageResult >= 0 && package.Restart;
            restartRequired |= needsRestart;
            var answer = _application.OnExecutePackageComplete(package.Id, packageResult, needsRestart);
            if (packageResult < 0)
            {
                hResult = packageResult;
                break;
            }
            if (answer == Result.Cancel)
            {
                hResult = UserExitHResult;
                break;
            }
            if (needsRestart && answer == Result.Abort)
            {
                hResult = AbortHResult;
                break;
            }
            if (needsRestart && answer == Result.Retry)
            {
                resume = ResumeType.Reboot;
                break;
            }
        }

        SaveState(resume);
        Log(LogLevel.Standard, $"Apply complete: 0x{hResult:X8}, restart required: {restartRequired}.");
        _application.OnApplyComplete(hResult, restartRequired);
    }

    private int Execute(Package package)
    {
        var log = Path.Combine(LogFolder, package.Id + ".log");
        File.AppendAllText(log, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {_plan[package.Id]} {package.Id} {package.Version}{Environment.NewLine}");
        Thread.Sleep(package.Duration);
        if (package.FailWith >= 0)
        {
            _states[package.Id] = PackageState.Present;
        }
        File.AppendAllText(log, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] Finished with 0x{package.FailWith:X8}{Environment.NewLine}");
        return package.FailWith;
    }

    private void SaveState(ResumeType resume)
    {
        var lines = _states.Where(s => s.Value == PackageState.Present).Select(s => s.Key + "=Present").ToList();
        if (resume != ResumeType.None)
        {
            lines.Add(ResumeKey + "=" + resume);
        }
        File.WriteAllLines(_statePath, lines);
    }

    private sealed class Package : IPackageInfo
    {
        public Package(XElement element)
        {
            Id = (string)element.Attribute("Id");
            DisplayName = (string)element.Attribute("DisplayName") ?? Id;
            Description = (string)element.Attribute("Description");
            Version = (string)element.Attribute("Version");
            Size = (long?)element.Attribute("Size") ?? 0;
            Prerequisite = (bool?)element.Attribute("Prerequisite") ?? false;
            Visible = (bool?)element.Attribute("Visible") ?? true;
            Duration = (int?)element.Attribute("Duration") ?? 0;
            Restart = (bool?)element.Attribute("Restart") ?? false;
            var failWith = (string)element.Attribute("FailWith");
            FailWith = failWith == null ? 0 : int.Parse(failWith.Replace("0x", ""), NumberStyles.HexNumber);
        }

        public string Id { get; }
        public string DisplayName { get; }
        public string Description { get; }
        public string Version { get; }
        public long Size { get; }
        public bool Prerequisite { get; }
        public bool Visible { get; }
        public int Duration { get; }
        public bool Restart { get; }
        public int FailWith { get; }
    }

    private sealed record BundleInfo(string Name, IReadOnlyList<IPackageInfo> Packages) : IBundleInfo;

    private sealed class BundleManifest(string name, IReadOnlyList<IPackageInfo> packages) : IBootstrapperApplicationData
    {
        public IBundleInfo Bundle { get; } = new BundleInfo(name, packages);
    }

    private sealed record CommandLine(LaunchAction Action, ResumeType Resume) : IBootstrapperCommand;
}
