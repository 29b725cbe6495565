using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Bootstrapper.Core;
using Intel.Deployment.Package;
using System.IO;
using Intel.Deployment.Framework;
using AsyncAwaitBestPractices.MVVM;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Extraction finish view model
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class ExtractFinishViewModel : BaseViewModel, IExtractFinishViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtractFinishViewModel"/> class.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="resources">The LocalizableStrings resources.</param>
        /// <param name="wizard">The wizard.</param>
        /// <param name="commandSettings">The command settings.</param>
        public ExtractFinishViewModel(IBundle bundle,
            IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard,
			ICommandSettings commandSettings
		)
            : base(bundle, eventAggregator, resources, wizard)
        {
            // Exit reports the bundle status, or 0 when no status was set.
            CloseCommand = new DelegateCommand(() =>
            {
				eventAggregator.GetEvent<ExitEvent>().Publish(Bundle.Status.GetValueOrDefault());
            });

            ViewExtractedFilesCommand = new AsyncCommand(async () =>
            {
                await Launch.Explorer(commandSettings.ExtractPath);
            });

			// The log path is resolved once here; an empty log name gives an empty path.
			string logPath = string.IsNullOrWhiteSpace(bundle.LogFile) ? "" : Path.GetFullPath(bundle.LogFile);

            // The command is enabled only while the log file exists on disk, which also rules out
            // the empty path.
            ViewLogFilesCommand = new AsyncCommand(async () =>
            {
                await Launch.Explorer(logPath);
            }, _ => File.Exists(logPath));
        }

        #region IExtractFinishViewModel

        /// <summary>
        /// Gets the close command.
        /// </summary>
        /// <value>
        /// The close command.
        /// </value>
        public ICommand CloseCommand { get; }

        /// <summary>
        /// Gets the view extracted files command.
        /// </summary>
        /// <value>
        /// The view extracted files command.
        /// </value>
        public IAsyncCommand ViewExtractedFilesCommand { get; }

        /// <summary>
        /// Gets the view log files command.
        /// </summary>
        /// <value>
        /// The view log files command.
        /// </value>
        public IAsyncCommand ViewLogFilesCommand { get; }

		#endregion
	}
}
