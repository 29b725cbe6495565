/*
 * Backs an about screen. The constructor builds fixed display strings for the framework, package,
 * installed and optional custom setup versions from a resource name/value format. License and
 * readme text are looked up from resources each time they are read. A refresh command extracts the
 * bundle's INF files into a temporary folder on a background task, reads each INF's version and
 * the versions of its installed drivers, and collects one row per INF plus a blank-named row for
 * each further installed version. The bound Drivers collection is cleared and refilled only after
 * that work ends, so it stays empty until the first refresh.
 */
namespace Bootstrapper.UI
{
    using Bootstrapper.Core;
    using Bootstrapper.Core.Extraction;
    using Microsoft.Win32;
    using Prism.Commands;
    using Prism.Events;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using AsyncAwaitBestPractices.MVVM;
    using Intel.Deployment.Package;
    using Intel.Tools.DeviceManager;
    using System.IO;

    /// <summary>
    /// One row of the driver table: Version comes from the extracted INF, InstalledVersion from the
    /// system, and an empty Name marks an extra installed-version row belonging to the INF row
    /// above it.
    /// </summary>
    public class DriverEntry
    {
        public string Name { get; set; }
        public Version InstalledVersion { get; set; }
        public Version Version { get; set; }
    }

    public class AboutViewModel : BaseViewModel, IAboutViewModel, INotifyPropertyChanged
    {
        public ICommand CloseCommand { get; }
        public ICommand RefreshCommand { get; }
        public ObservableCollection<DriverEntry> Drivers { get; } = new ObservableCollection<DriverEntry>();
        private readonly IExtractionEngine extractionEngine;

        public AboutViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard, IExtractionEngine extractionEngine, ISetupApplication setupApplication) : base(bundle, eventAggregator, resources, wizard)
        {
            this.extractionEngine = extractionEngine;
            // Closing the about view publishes ExitEvent with 0.
            CloseCommand = new DelegateCommand(() => eventAggregator.GetEvent<ExitEvent>().Publish(0));
            // Nothing loads drivers in the constructor, so the list stays empty until this command
            // runs.
            RefreshCommand = new AsyncCommand(async () => await GetDrivers());

            var format = this.Resources["GenericString_Name_Value"];

            this.FrameworkVersion = string.Format(format, this.Resources["SetupFrameworkName"], this.Bundle.FrameworkVersion);
            this.ProductVersion = string.Format(format, this.Resources["AboutView_PackageVersion"], this.Bundle.Version);
            // The runtime type is compared exactly, so any other implementation, including a
            // subclass, gets a custom version line; otherwise CustomBootstrapperVersion stays
            // null.
            if (setupApplication.GetType() != typeof(SetupApplication))
            {
                this.CustomBootstrapperVersion = string.Format(format, this.Resources["AboutView_CustomSetupVersion"], setupApplication.Version);
            }
            // Falls back to the localized not-installed text when the bundle reports no installed
            // version.
            var installVersion = this.Resources["AboutView_NotInstalled"];
            if (this.Bundle.InstalledVersion != null)
            {
                installVersion = this.Bundle.InstalledVersion.ToString();
            }
            this.InstalledVersion = string.Format(format, this.Resources["AboutView_InstalledVersion"], installVersion);
        }

        public virtual string CustomBootstrapperVersion { get; }
        public virtual string FrameworkVersion { get; }
        public virtual string InstalledVersion { get; }
        /// <summary>
        /// Recomputed on each read; uses "license.txt" only when the bundle has no
        /// ResourceString_License value.
        /// </summary>
        public virtual string License => this.Resources[this.Bundle.GetString("ResourceString_License") ?? "license.txt"];
        public virtual string ProductVersion { get; }
        public virtual string Readme => this.Resources[this.Bundle.GetString("ResourceString_Readme") ?? "readme.txt"];

        private async Task GetDrivers()
        {
            var driverList = new List<DriverEntry>();

            // The extraction and INF scan run on a pool thread and fill only the local list; the
            // bound collection is changed after the await.
            await Task.Run(() =>
            {
                TempFolder tempFolder = null;
                try
                {
                    tempFolder = TempFolder.Create();
                    var temp = tempFolder.FullName;
                    // A nonzero result counts as failure, and the early return leaves driverList
                    // empty, so the refresh clears any rows already shown.
                    if (this.extractionEngine.ExtractInf(tempFolder) != 0)
                    {
                        Log.WriteLine("Error extracting");
                        return;
                    }
                    var driverInfs = System.IO.Directory.GetFiles(temp, "*.inf", System.IO.SearchOption.AllDirectories);
                    foreach (var inf in driverInfs)
                    {
                        var driver = new Driver(inf);
                        // Shows the path relative to the temp folder; the +1 skips the separator,
                        // e.g. temp "C:\T\x" and inf "C:\T\x\net\a.inf" give "net\a.inf".
                        var entry = new DriverEntry() { Name = inf.Substring(temp.Length + 1) };
                        // Added before the version reads, so the INF still gets a row if either
                        // read throws NullReferenceException.
                        driverList.Add(entry);
                        try
                        {
                            entry.Version = driver.Version;
                        }
                        catch (NullReferenceException ex)
                        {
                            Log.WriteException(ex);
                        }
                        try
                        {
                            // If Setup or InstalledDrivers is null, the exception is logged and
                            // InstalledVersion stays null.
                            var installedVersions = driver.Setup.InstalledDrivers.Select(installedDriver => installedDriver.Version).ToList();
                            if (installedVersions.Count >= 1)
                            {
                                entry.InstalledVersion = installedVersions.First();
                            }
                            // Installed versions after the first get their own rows, added after
                            // this inf's entry.
                            if (installedVersions.Count >= 2)
                            {
                                installedVersions.Skip(1).ToList().ForEach(installedVersion =>
                                {
                                    // The empty Name and null Version keep these rows visually
                                    // under their INF.
                                    var driverEntry = new DriverEntry() { Name = "", Version = null, InstalledVersion = installedVersion };
                                    driverList.Add(driverEntry);
                                });
                            }
                        }
                        catch (NullReferenceException ex)
                        {
                            Log.WriteException(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure is logged, and the rows gathered before it are still
                    // shown.
                    Log.WriteException(ex);
                }
                finally
                {
                    // Runs on the early return too; tempFolder is null only if Create itself
                    // threw.
                    tempFolder?.Dispose();
                }
            });
            // Each refresh replaces the rows of the one before.
            Drivers.Clear();
            Drivers.AddRange(driverList);
        }
    }
}
