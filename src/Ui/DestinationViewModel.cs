using Intel.Deployment.Utility;
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;
using System.IO;
using System.Windows.Input;
using Bootstrapper.Core;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Destination view model.
    /// </summary>
    public class DestinationViewModel : BaseViewModel, IDestinationViewModel
    {
        #region Constructor

        /// <summary>
        /// Lets the user choose an install folder and writes it to the bundle only on Next.
        /// </summary>
        public DestinationViewModel(IBundle bundle,
                                    IEventAggregator eventAggregator,
									IResources resources,
									IWizard wizard,
                                    IFolderDialog folderDialog)
            : base(bundle, eventAggregator, resources, wizard)
        {
			string prevPath = Bundle.InstallFolder;

			// A previously stored folder is reused only if it is a rooted, parseable path;
			// otherwise the default is shown.
			if (ValidatePath(prevPath))
			{
				Path = prevPath;
			}
			else
			{
				Path = Bundle.DefaultInstallFolder;
			}

			// Reset returns to the bundle default, or to the starting path when there is no
			// default.
			string initialPath = Bundle.DefaultInstallFolder ?? Path;

			ChangeCommand = new DelegateCommand(() =>
			{
				string path = folderDialog.SelectPath(Path);

				// A cancelled dialog returns null or empty and leaves the current path unchanged.
				if (string.IsNullOrEmpty(path))
				{
					return;
				}

				Path = path;
			});

			// Replaces the base Next command so the chosen folder is committed before navigation;
			// an invalid path is still written here.
			NextPage = new DelegateCommand(() =>
			{
				Bundle.InstallFolder = Path;

                eventAggregator.GetEvent<NextPageEvent>().Publish();
			});

			ResetCommand = new DelegateCommand(() =>
			{
				Path = initialPath;
			});
		}

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether this instance is path valid.
        /// </summary>
        /// <value><c>true</c> if this instance is path valid; otherwise, <c>false</c>.</value>
        public virtual bool IsPathValid
		{
			get { return isPathValid; }
			set { SetProperty(ref isPathValid, value); }
		}

		#region IGeneralViewModel

		/// <summary>
		/// Gets or sets the path.
		/// </summary>
		/// <value>The path.</value>
		public virtual string Path
		{
			get { return _path; }
			set
			{
				// SetProperty returns false when the value is unchanged, so validation runs only
				// on real changes.
				if (!SetProperty(ref _path, value))
				{
					return;
				}

				IsPathValid = ValidatePath(value);
			}
		}

		#region Icommands

		/// <summary>
		/// Gets the change command.
		/// </summary>
		/// <value>The change command.</value>
		public ICommand ChangeCommand { get; }

		/// <summary>
		/// Gets the reset command.
		/// </summary>
		/// <value>The reset command.</value>
		public ICommand ResetCommand { get; }

		#endregion

		#endregion

		#region BaseViewModel

		/// <summary>
		/// Gets the wizard step.
		/// </summary>
		/// <value>The wizard step.</value>
		public virtual IWizardStep Step
		{
			get { return UISteps.Destination; }
		}

		#endregion

		#endregion

		#region Private

		protected bool ValidatePath(string path)
		{
            try
            {
                // GetFullPath throws on illegal characters or malformed paths, which the catch
                // turns into false; null also throws and yields false.
                System.IO.Path.GetFullPath(path);

                // Relative paths such as "Program\App" parse but are rejected here.
                return System.IO.Path.IsPathRooted(path);
            }
            catch
            {
                return false;
            }
		}

		#endregion

		#region Private members

		bool isPathValid;
		string _path;

		#endregion
	}
}
