/*
 * Keeps the static Globals.InstallPath in step with the welcome page's InstallDir, so later pages
 * such as the finish page can build file paths from it.
 */
using System;
using Xeam.VisualInstaller;

namespace Bootstrapper.Ui.IntegratedPages
{
    public static class Globals
    {
        public static string InstallPath { get; set; }
    }
    class MyInstallWelcomePageViewModel : InstallWelcomePageViewModel
    {
        private MainWindowViewModel mainViewModel;

        public MyInstallWelcomePageViewModel() : this(null) { }
        public MyInstallWelcomePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            this.mainViewModel = mainViewModel;
            Globals.InstallPath = InstallDir;
            // The copy above covers the starting value, and this handler refreshes the shared path
            // whenever an InstallDir change is reported.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "InstallDir")
                {
                    Globals.InstallPath = InstallDir;
                }
            };

            // If InstallDir exists, select [ ] Accept
            AcceptLicenseChecked = string.Equals(ReadVariableFromBundle("INSTALLDIREXISTS"), "1", StringComparison.InvariantCulture);
        }
    }
}
