using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Bootstrapper.Core;
using Intel.Deployment.Package;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Prism.Commands;
using Prism.Events;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Base class for all view models
    /// </summary>
    public class BaseViewModel : NotifyBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseViewModel" /> class.
		/// </summary>
		/// <param name="bundle">The bundle.</param>
		/// <param name="eventAggregator">The event aggregator.</param>
		/// <param name="resources">The Resources class to provide resource strings.</param>
		/// <param name="wizard">An instance of the wizard library.</param>
        public BaseViewModel(IBundle bundle,
            IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard)
        {
			// Assigned before the commands are built so derived constructors can read Bundle,
			// Resources and Wizard right after the base call.
			Bundle = bundle;
            Resources = resources;
			Wizard = wizard;

			// Default navigation only publishes events; derived view models may replace NextPage
			// to save state before publishing, as the destination screen does.
			NextPage = new DelegateCommand(() =>
            {
                eventAggregator.GetEvent<NextPageEvent>().Publish();
            });

            PreviousPage = new DelegateCommand(() =>
            {
                eventAggregator.GetEvent<PreviousPageEvent>().Publish();
            });

            // Quit publishes CancelEvent, which is distinct from the cancel-install request used
            // while applying.
            QuitCommand = new DelegateCommand(() =>
            {
                eventAggregator.GetEvent<CancelEvent>().Publish();
            });
        }

		#endregion

		#region Properties

		protected IBundle Bundle { get; }

		protected IResources Resources { get; }

		/// <summary>
		/// Gets the wizard that displays the next/back/default steps.
		/// </summary>
		/// <value>
		/// The wizard.
		/// </value>
		public IWizard Wizard { get; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public virtual string DisplayName
        {
            // A localized display name takes precedence; the bundle's own name is used only when
            // the resource lookup returns null.
            get { return Resources["DisplayName"] ?? Bundle.DisplayName; }
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public virtual Version Version
        {
            get { return Bundle.Version; }
        }

		#region ICommands

        /// <summary>
        /// Gets the quit command.
        /// </summary>
        /// <value>
        /// The quit command.
        /// </value>
        public ICommand QuitCommand { get; protected set; }

        /// <summary>
        /// Gets the next page command.
        /// </summary>
        /// <value>
        /// The next page command.
        /// </value>
        public ICommand NextPage { get; protected set; }

        /// <summary>
        /// Gets the previous page command.
        /// </summary>
        /// <value>
        /// The previous page command.
        /// </value>
        public ICommand PreviousPage { get; protected set; }

		#endregion

		#endregion
	}
}
