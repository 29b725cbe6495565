using Intel.Deployment.Package;
using Prism.Events;
using System.Collections.ObjectModel;

namespace Bootstrapper.UI
{
	/// <summary>
	/// ViewModel for the Network Error Page
	/// </summary>
	/// <seealso cref="FinishViewModel" />
	public class NetworkErrorViewModel : FinishViewModel
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="NetworkErrorViewModel"/> class.
		/// </summary>
		/// <param name="bundle">The bundle.</param>
		/// <param name="eventAggregator">The event aggregator.</param>
		/// <param name="resources">The LocalizableStrings resources.</param>
		/// <param name="wizard">The wizard.</param>
		public NetworkErrorViewModel(IBundle bundle,
            IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
		{
			// Lists packages that had to be downloaded and are not already installed.
			foreach (var package in bundle.Packages)
			{
				bool isCompressed = true;
				string packageName = "";
				string detectCond = "";

				foreach (var item in package.Properties)
				{
					// Only an explicit "no" marks a package as not compressed; a missing key
					// counts as compressed and is never listed.
					if (item.Key == "Compressed" && item.Value == "no")
					{
						isCompressed = false;
					}
					else if (item.Key == "DisplayName")
					{
						packageName = item.Value;
					}
					else if (item.Key == "DetectCondition")
					{
						detectCond = item.Value;
					}
				}

				bool installed = false;

				// Without a detect condition the package is assumed not installed.
				if (!string.IsNullOrWhiteSpace(detectCond))
				{
					installed = bundle.Evaluate(detectCond, false);
				}

				// Packages with no DisplayName property are never listed, even when missing.
				if (!isCompressed && !string.IsNullOrWhiteSpace(packageName) && !installed)
				{
					MissingPackages.Add(packageName);
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the missing packages.
		/// </summary>
		/// <value>
		/// The missing packages.
		/// </value>
		public ObservableCollection<string> MissingPackages { get; } = new ObservableCollection<string>();

        #endregion
    }
}
