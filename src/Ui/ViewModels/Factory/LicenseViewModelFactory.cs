/*
 * Creates LicenseViewModel instances for a given license file path, passing along the event
 * aggregator, dialog service and file handler that the factory received at construction.
 */
using Bootstrapper.Shared.Services;
using Caliburn.Micro;

namespace Bootstrapper.UI.ViewModels.Factory
{
    public class LicenseViewModelFactory : ILicenseViewModelFactory
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IDialogService _dialogService;
        private readonly IFileHandler _fileHandler;

        public LicenseViewModelFactory(IEventAggregator eventAggregator,
            IDialogService dialogService,
            IFileHandler fileHandler)
        {
            _eventAggregator = eventAggregator;
            _dialogService = dialogService;
            _fileHandler = fileHandler;
        }

        /// <summary>
        /// Each call returns a new view model, while the three services are shared by every
        /// instance this factory creates.
        /// </summary>
        public LicenseViewModel Create(string licensePath)
        {
            return new LicenseViewModel(licensePath, _eventAggregator, _dialogService, _fileHandler);
        }
    }
}
