using System;
using Prism.Commands;
using Prism.Events;
using Intel.Deployment.Package;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Input;
using Bootstrapper.Core;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Intel.Deployment.Utility;
using BootstrapperCore;
using Intel.Deployment.OemProduct;
using Bootstrapper.UI.Helpers;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Confirmation View Model
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class ConfirmationViewModel : BaseViewModel, IConfirmationViewModel
    {
        #region Methods

        #region Public

        #region public ConfirmationViewModel(IBundle bundle,IEventAggregator eventAggregator, IResources resources,IWizard wizard)

        /// <summary>
        /// Builds the list of packages shown before install starts.
        /// </summary>
        public ConfirmationViewModel(IBundle bundle, 
            IEventAggregator eventAggregator,
			IResources resources,
			IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            InstallCommand = new DelegateCommand(() =>
            {
                eventAggregator.GetEvent<StartInstallationEvent>().Publish();
            });

            // A package is listed only when the bundle requested it present and its display
            // condition holds; an empty condition is treated as true by the second argument.
            foreach (var package in bundle.Packages)
            {
                if (package.BARequestedPresent && bundle.Evaluate(package.DisplayCondition, true))
                {
                    var bundlePackage = new BundlePackageViewModel(package, resources);

                    // Packages whose resolved name is blank are silently left off the list.
                    if (!string.IsNullOrWhiteSpace(bundlePackage.DisplayName))
                    {
                        Packages.Add(bundlePackage);
                    }
                }
            }

            // Every bundle property change is re-raised under the same name, so bound text such as
            // ConfirmationText and IsElevated refreshes with the bundle.
            bundle.PropertyChanged += (sender, args) =>
            {
                RaisePropertyChanged(args.PropertyName);
            };
        }

		#endregion

		#endregion

		#endregion

		#region Properties

		#region IGeneralViewModel

		/// <summary>
		/// Gets the step.
		/// </summary>
		/// <value>
		/// The step.
		/// </value>
		public virtual IWizardStep Step
		{
			get
			{
				// Anything but Install maps to the uninstall step.
				if (Bundle.Action == LaunchAction.Install)
				{
					return UISteps.Install;
				}

				return UISteps.Uninstall;
			}
		}

		#region ICommands

		/// <summary>
		/// Gets the install command.
		/// </summary>
		/// <value>
		/// The install command.
		/// </value>
		public ICommand InstallCommand { get; private set; }

		#endregion

		#endregion

		#region IConfirmationViewModel

		/// <summary>
		/// Gets the packages.
		/// </summary>
		/// <value>
		/// The packages.
		/// </value>
		public ObservableCollection<IBundlePackageViewModel> Packages { get; } = new ObservableCollection<IBundlePackageViewModel>();

        /// <summary>
        /// Gets a value indicating whether this instance is elevated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is elevated; otherwise, <c>false</c>.
        /// </value>
        public bool IsElevated { get { return Bundle.IsElevated; } }

        /// <summary>
        /// Gets the confirmation text.
        /// </summary>
        /// <value>
        /// The confirmation text.
        /// </value>
        public string ConfirmationText
        {
            get { return BundleActionText.ActionText(Bundle, Resources, "ConfirmationView_Message_"); }
        }

        /// <summary>
        /// Gets the install button text.
        /// </summary>
        /// <value>
        /// The install button text.
        /// </value>
        public string ButtonText
        {
            get { return BundleActionText.ActionText(Bundle, Resources, "Button_"); }
        }

		#endregion

		#endregion
	}
}
