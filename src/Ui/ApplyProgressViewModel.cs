/*
 * Tracks per-package and overall percentages for the install or uninstall progress page. Two event
 * subscriptions write the same two properties on the UI thread, so whichever event arrives last
 * decides what the view shows. Cancel only publishes a request event and is enabled only while the
 * bundle reports that it can cancel. Step and ApplyText are worked out again from the bundle's
 * current action on every read.
 */
using System;
using Prism.Commands;
using Prism.Events;
using Intel.Deployment.Package;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Bootstrapper.Core;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Linq.Expressions;
using Bootstrapper.UI.Helpers;

namespace Bootstrapper.UI
{
	public class ApplyProgressViewModel : BaseViewModel, IApplyProgressViewModel
	{
		#region Private Members

		private int packageProgress;
		private int progress;

		#endregion

		public ApplyProgressViewModel(IBundle bundle, 
			IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard)
			: base(bundle, eventAggregator, resources, wizard)
		{
			// The last argument asks Prism to hold a strong reference to the handler, so the
			// aggregator keeps it, and this view model, alive.
			eventAggregator.GetEvent<ExecuteProgressEvent>().Subscribe(args =>
			{
				PackageProgress = args.ProgressPercentage;
				Progress = args.OverallPercentage;
			}, ThreadOption.UIThread, true);

			eventAggregator.GetEvent<ProgressEvent>().Subscribe(args =>
			{
				PackageProgress = args.ProgressPercentage;
				Progress = args.OverallPercentage;
			}, ThreadOption.UIThread, true);

			// ObservesCanExecute re-queries Bundle.CanCancel when that property changes, so the
			// button disables itself without manual refresh calls.
			CancelCommand = new DelegateCommand(() =>
			{
				eventAggregator.GetEvent<CancelInstallRequestEvent>().Publish();
			})
			.ObservesCanExecute(() => Bundle.CanCancel);
		}

		#region Properties

		#region ICommands

		public ICommand CancelCommand { get; private set; }

		#endregion

		/// <summary>
		/// Gets the wizard step.
		/// </summary>
		/// <value>
		/// The wizard step.
		/// </value>
		public virtual IWizardStep Step
		{
			get
			{
				// Any action other than Install, such as repair or modify, falls through to the
				// uninstall step.
				if (Bundle.Action == LaunchAction.Install)
				{
					return UISteps.Install;
				}

				return UISteps.Uninstall;
			}
		}

		/// <summary>
		/// PackageProgress of install
		/// </summary>
		public int PackageProgress
		{
			get { return packageProgress; }
			set { SetProperty(ref packageProgress, value); }
		}

		/// <summary>
		/// Overall progress of install
		/// </summary>
		public int Progress
		{
			get { return progress; }
			set { SetProperty(ref progress, value); }
		}

		/// <summary>
		/// Gets the install message.
		/// </summary>
		/// <value>
		/// The install message.
		/// </value>
		public string ApplyText
		{
			get { return BundleActionText.ActionText(Bundle, Resources, "ProgressView_Message_"); }
		}

		#endregion
	}
}
