/*
 * Backs the system information page. LoadDataCommand and every language change rebuild the list of
 * environment capability checks from the required disk space and from whether RM_ServerFeature is
 * requested, filling in localized messages. Next stays disabled while any check has failed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Caliburn.Micro;
using Bootstrapper.Shared.Models;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services.Abstractions;
using CommunityToolkit.Mvvm.Input;
using WixToolset.BootstrapperApplicationApi;

namespace Bootstrapper.UI.ViewModels
{
    public class SystemInfoViewModel : Core.BaseViewModel, IHandle<LanguageChangedMessage>
    {
        private readonly ILocalizationService _localizationService;
        private readonly ISystemInfoCreator _systemInfoCreator;
        private readonly IBootstrapperService _bootstrapperService;
        public IAsyncRelayCommand LoadDataCommand { get; }

        public ObservableCollection<EnvironmentCapabilityItem> EnvironmentCapabilityItems { get; }

        public SystemInfoViewModel(IEventAggregator eventAggregator,
            IBootstrapperService bootstrapperService,
            ISystemInfoCreator systemInfoCreator,
            ILocalizationService localizationService)
        {
            PageName = "System info";
            PageId = Core.PageId.SystemInfo;

            _bootstrapperService = bootstrapperService;
            _systemInfoCreator = systemInfoCreator;
            _localizationService = localizationService;

            EnvironmentCapabilityItems = new ObservableCollection<EnvironmentCapabilityItem>();

            LoadDataCommand = new AsyncRelayCommand(RefreshSystemInfoAsync);

            eventAggregator.SubscribeOnPublishedThread(this);
        }

        private async System.Threading.Tasks.Task RefreshSystemInfoAsync()
        {
            try
            {
                _bootstrapperService.Log(LogLevel.Verbose, "SystemInfoViewModel: Refreshing system info...");

                EnvironmentCapabilityItems.Clear();

                // The awaited value is divided by 1024 as a double before the checks receive it;
                // 3072, for example, becomes 3.0.
                var requiredSpace = await _bootstrapperService.GetRequiredDiskSpaceAsync() / 1024d;
                var isServerRequested = await _bootstrapperService.IsComponentRequestedForInstallOrRepairAsync("RM_ServerFeature");

                var capabilities = _systemInfoCreator.GetEnvironmentCapabilityItems(requiredSpace, isServerRequested);
                foreach (var item in capabilities)
                {
                    // Items without a MessageId keep whatever Message they already carry.
                    if (!string.IsNullOrEmpty(item.ValidationResult.MessageId))
                    {
                        item.ValidationResult.Message = _localizationService.GetString(item.ValidationResult.MessageId);
                    }
                    EnvironmentCapabilityItems.Add(item);
                }
                // Raised by hand because CanGoFurther is derived from CanExecute.
                OnPropertyChanged(nameof(CanGoFurther));
            }
            catch (System.Exception ex)
            {
                // On failure the list may be left empty or partly filled, and the error is only
                // logged.
                _bootstrapperService.Log(LogLevel.Error, "Failed to refresh system info: " + ex.Message);
            }
        }

        /// <summary>
        /// All returns true on an empty list, so with no items loaded nothing blocks Next; any item
        /// with Status Failure does.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return EnvironmentCapabilityItems.All(item => item.ValidationResult.Status != ValidationStatus.Failure);
        }

        /// <summary>
        /// The button is relabeled and the whole list rebuilt so that the validation messages come
        /// back in the new language.
        /// </summary>
        public override async System.Threading.Tasks.Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
        {
            NextStepAction = _localizationService.GetString("IDS_NEXT_BUTTON");
            await RefreshSystemInfoAsync();
        }
    }
}
