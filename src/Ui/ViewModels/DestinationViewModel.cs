/*
 * Drives the install destination page. Loading reads the InstallFolder variable, falls back to a
 * built-in default path when it is empty, and passes it to the same update routine used after the
 * user picks a folder. That routine stores the path and sends it to the bootstrapper service. It
 * then queries the space the selected features need and the space free at the path, and raises
 * IsEnoughSpace and CanGoFurther so the next step follows the comparison. Errors while loading or
 * updating are logged, and any value not yet replaced keeps its old content.
 */
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.Input;
using Bootstrapper.Shared.RelayCommand;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Bootstrapper.UI.Messages;
using WixToolset.BootstrapperApplicationApi;
using static Bootstrapper.UI.ViewModels.Core.BaseViewModel;

namespace Bootstrapper.UI.ViewModels
{
	public class DestinationViewModel : BaseViewModel
	{
		private string _selectedPath;
		private readonly IBootstrapperService _bootstrapperService;
		private readonly IIoService _ioService;
		private double _requiredSpace;
		private long _diskSpace;
		public IAsyncRelayCommand LoadDataCommand { get; }

		public double RequiredSpace
		{
			get => _requiredSpace;
			set
			{
				_requiredSpace = value;
				OnPropertyChanged(nameof(RequiredSpace));
			}
		}

		public long DiskSpace
		{
			get => _diskSpace;
			set
			{
				_diskSpace = value;
				OnPropertyChanged(nameof(DiskSpace));
			}
		}

		public DestinationViewModel(
			IEventAggregator eventAggregator,
			IBootstrapperService bootstrapperService,
			IIoService ioService
		)
		{
			PageName = "Destination";
			PageId = PageId.Destination;
			_bootstrapperService = bootstrapperService;
			_ioService = ioService;

			eventAggregator.SubscribeOnPublishedThread(this);
			// Pass the async method (without async void) to the command constructor.
			LoadDataCommand = new AsyncRelayCommand(LoadDataAsync);
		}

		/// <summary>
		/// Needs enough free space and a non-negative requirement: 500 free and 300 required gives
		/// true, 500 free and -1 required gives false.
		/// </summary>
		public bool IsEnoughSpace => DiskSpace >= RequiredSpace && RequiredSpace >= 0;

		public string SelectedPath
		{
			// Until a path is set, the getter returns the same built-in default that LoadDataAsync
			// falls back to.
			get => _selectedPath ?? @"C:\Program Files (x86)\Motorola";
			set
			{
				_selectedPath = value;
				OnPropertyChanged(nameof(SelectedPath));
				// DiskSpace is announced here but only recalculated afterwards, so a bound view
				// sees the old value until the space query finishes.
				OnPropertyChanged(nameof(DiskSpace));
				OnPropertyChanged(nameof(IsEnoughSpace));
			}
		}

		public override bool CanExecute(object parameter)
		{
			// Before loading, both values are zero, and 0 <= 0 allows the next step.
			return RequiredSpace <= DiskSpace;
		}

		public ICommand SelectDestination => new Bootstrapper.Shared.RelayCommand.RelayCommand(ShowSelectDestinationFolder);

		private async void ShowSelectDestinationFolder(object param)
		{
			// The user interacts with the UI, but the final path is determined by this call.
			var destinationFolder = _ioService.SelectFolder(SelectedPath); // Note: SelectFolder returns a string
			// A cancelled dialog (empty result) or the same folder skips the backend round trip.
			if (!string.IsNullOrEmpty(destinationFolder) && destinationFolder != SelectedPath)
			{
				await UpdatePathAndSpaceRequirementsAsync(destinationFolder);
			}
		}

		private async Task LoadDataAsync()
		{
			try
			{
				_bootstrapperService.Log(LogLevel.Verbose, "DestinationViewModel: Loading initial data...");
				var initialPath = await _bootstrapperService.GetVariableStringAsync("InstallFolder");
				// An unset or empty variable takes the same default the SelectedPath getter shows.
				if (string.IsNullOrEmpty(initialPath))
				{
					initialPath = @"C:\Program Files (x86)\Motorola"; // Fallback
				}

				await UpdatePathAndSpaceRequirementsAsync(initialPath);
			}
			catch (Exception ex)
			{
				_bootstrapperService.Log(LogLevel.Error, $"Failed to load destination data: {ex.Message}");
			}
		}

		private async Task UpdatePathAndSpaceRequirementsAsync(string newPath)
		{
			try
			{
				_bootstrapperService.Log(LogLevel.Verbose, $"Path changed to: {newPath}. Updating space requirements...");
				// The path is set before the backend calls, so if one of them throws, the new path
				// is shown with the previous space figures.
				SelectedPath = newPath;

				// 1. Update the backend with the selected path
				await _bootstrapperService.SetInstallPathAsync(newPath);

				// 2. Query the backend for the required space for the selected features
				RequiredSpace = await _bootstrapperService.GetRequiredDiskSpaceAsync();

				// 3. Query the backend for available space at the new path
				DiskSpace = await _bootstrapperService.GetAvailableDiskSpaceAsync(newPath);

				// Update dependent properties
				OnPropertyChanged(nameof(CanGoFurther));
				OnPropertyChanged(nameof(IsEnoughSpace));
			}
			catch (Exception ex)
			{
				_bootstrapperService.Log(LogLevel.Error, $"Error updating space requirements for path '{newPath}': {ex.Message}");
			}
		}

		public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
		{
			NextStepAction = GetResourceValueById("IDS_NEXT_BUTTON");
			return Task.CompletedTask;
		}
	}
}
