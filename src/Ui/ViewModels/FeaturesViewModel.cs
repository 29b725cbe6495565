/*
 * Holds the two optional install features as a fixed in-memory list, each a Component with an id,
 * display name, enabled flag and description. Executing the page turns their flags into
 * bootstrapper install variables. The page marks itself to be skipped, and the first feature is
 * preselected. Language changes replace both descriptions and the next-button caption with
 * localized resources, overwriting the built-in English text.
 */
using Bootstrapper.Shared.Models;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using static Bootstrapper.UI.ViewModels.Core.BaseViewModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bootstrapper.UI.ViewModels
{
	public class FeaturesViewModel : BaseViewModel
	{
		private readonly IBootstrapperService _bootstrapperService;
		private Component _selectedComponent;

		public FeaturesViewModel(IEventAggregator eventAggregator, IBootstrapperService bootstrapperService)
		{
			PageName = "Features";
			PageId = PageId.Features;
			eventAggregator.SubscribeOnPublishedThread(this);
			ShouldBeSkipped = true;
			_bootstrapperService = bootstrapperService;
			Components = new ObservableCollection<Component>
			{
				new("AUTOUPDATE_FEATURE", "AutoUpdate")
				{
					// Version is blank for both features. The first starts enabled and the second
					// disabled, so without user changes Execute writes "1" and "0".
					Version = "",
					IsEnabled = true,
					Description = "This enables the Auto-Update feature. Auto-Update feature provides the ability to deploy the newer version of Radio Management Client, Device Programmer, and Job Processor automatically over the network. User only needs upgrade Radio Management Server through installation package manually with Auto-Update feature enabled. This feature can be enabled or disabled through the RM Server Utility. \n\nWarning: When upgrading from GARLEVIK RM 2.4.11 or a older version, after installation, use the RM Server Utility to set the \"Certificate Options\" to SHA1 Certificates to enable auto-update of remote RMC, DP or JPs."
				},
				new("AUTOADD_FEATURE", "Auto Add Radio")
				{
					FeatureId = "AUTOADD_FEATURE",
					Version = "",
					IsEnabled = false,
					Description = "This selection will enable RM to automatically add new radios detected thru USB and WiFi to the RM database in configuration mode.\n\nThis will increase the efficiency of adding new radios to your RM system, eliminating the need to manually enter the radios' serial number."
				}
			};
			SelectedComponent = Components[0];
		}

		public override void Execute()
		{
			// Each feature is found by exact, case-sensitive id match; a missing id yields false.
			bool isAutoUpdateEnabled = Components.FirstOrDefault(a => a.Id.Equals("AUTOUPDATE_FEATURE"))?.IsEnabled ?? false;
			bool isAutoAddEnabled = Components.FirstOrDefault(a => a.Id.Equals("AUTOADD_FEATURE"))?.IsEnabled ?? false;
			// Flags become the strings "1" or "0": AutoUpdate on and AutoAdd off give
			// IsAutoUpdateEnabled=1 and IsAutoAddEnabled=0.
			_bootstrapperService.SetInstallVariable("IsAutoUpdateEnabled", isAutoUpdateEnabled ? "1" : "0");
			_bootstrapperService.SetInstallVariable("IsAutoAddEnabled", isAutoAddEnabled ? "1" : "0");
		}

		public ObservableCollection<Component> Components { get; }

		public Component SelectedComponent
		{
			get => _selectedComponent;
			set
			{
				_selectedComponent = value;
				OnPropertyChanged(nameof(SelectedComponent));
			}
		}

		public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
		{
			// The ids looked up here are the ones created in the constructor, so both lookups find
			// the built-in items.
			Components.FirstOrDefault(a => a.Id.Equals("AUTOUPDATE_FEATURE")).Description = GetResourceValueById("IDS_AUTOUPDATE_FEATURE_DESC");
			Components.FirstOrDefault(a => a.Id.Equals("AUTOADD_FEATURE")).Description = GetResourceValueById("IDS_AUTOADDRADIO_FEATURE_DESC");
			NextStepAction = GetResourceValueById("IDS_NEXT_BUTTON");
			return Task.CompletedTask;
		}
	}
}
