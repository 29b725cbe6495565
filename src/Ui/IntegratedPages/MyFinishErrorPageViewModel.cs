/*
 * Extends the finish-with-error page with a readme text and two log file paths for the view to
 * show. Both paths are read from bundle engine string variables each time the getter runs.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Linq.Expressions;
using Xeam.VisualInstaller;

namespace Bootstrapper.Ui.IntegratedPages
{
    class MyFinishErrorPageViewModel : FinishErrorPageViewModel
    {
        // Public

        public string StartReadmeText { get; set; }

        public MyFinishErrorPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            this.mainViewModel = mainViewModel;
        }

        /// <summary>
        /// The raw WixBundleLog value is passed through FormatString, so any variable references in
        /// it are expanded before the path is returned.
        /// </summary>
        public string LogBundlePath
        {
            get
            {
                return Bootstrapper.Engine.FormatString(Bootstrapper.Engine.StringVariables["WixBundleLog"]);
            }
            set
            {
                SetValue(() => LogBundlePath, value);
            }
        }

        /// <summary>
        /// This path is resolved the same way as LogBundlePath, from a different engine variable.
        /// </summary>
        public string LogMsiPath
        {
            get
            {
                return Bootstrapper.Engine.FormatString(Bootstrapper.Engine.StringVariables["WixBundleLog_Install_HEXAGON_APP_x64"]);
            }
            set
            {
                SetValue(()=> LogMsiPath, value);
            }
        }

        // Private

        private MainWindowViewModel mainViewModel;
    }
}
