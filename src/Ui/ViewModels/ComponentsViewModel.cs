/*
 * Builds the component selection page. Loading reads the application type and the component list
 * from the bootstrapper service, fills Components with item view models, selects the first item
 * and checks whether two optional folders exist. In the radio-management application type, a suite
 * header item is put first. OnComponentSelectionChanged then keeps the header and its enabled
 * children in sync both ways, guarded by _isUpdatingFromSuite so cascaded child updates do not
 * feed back. Selection and collection changes raise CanGoFurther, Execute asks the service to plan
 * an install, and language messages refresh item text and the next-button caption.
 */
using Bootstrapper.Shared;
using Bootstrapper.Shared.Consts;
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.Services.Abstractions;
using Bootstrapper.UI.Services.Implementations;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using WixToolset.BootstrapperApplicationApi;
using static Bootstrapper.UI.ViewModels.Core.BaseViewModel;

namespace Bootstrapper.UI.ViewModels
{
	public partial class ComponentsViewModel : BaseViewModel
	{
		private readonly IFolderHandler _folderHandler;
		private readonly IEventAggregator _eventAggregator;
		private readonly IBootstrapperService _bootstrapperService;

		public ComponentsViewModel(IEventAggregator eventAggregator, IBootstrapperService bootstrapperService, IFolderHandler folderHandler)
		{
			PageName = "Components";
			PageId = PageId.Components;
			_folderHandler = folderHandler;
			_eventAggregator = eventAggregator;
			_bootstrapperService = bootstrapperService;

			// Registers this instance for messages such as LanguageChangedMessage, handled on the
			// thread that publishes them.
			_eventAggregator.SubscribeOnPublishedThread(this);

			LoadDataCommand = new AsyncRelayCommand(LoadDataAsync);
			Components.CollectionChanged += Components_CollectionChanged;
			// Publishes English, then runs the language handler once directly so the next-button
			// caption is set at once; Components is still empty here, so only the caption changes.
			_eventAggregator.PublishOnUIThreadAsync(Language.English);
			_ = HandleAsync(new LanguageChangedMessage(), CancellationToken.None);
		}

		public IAsyncRelayCommand LoadDataCommand { get; }

		public ObservableCollection<ComponentItemViewModel> Components { get; } = new();


		private ISelectableItem _selectedComponent;
		public ISelectableItem SelectedComponent
		{
			get
			{
				// Picks the first component through the setter, so the first read after loading
				// also raises notifications and publishes the selection; with an empty list it
				// stays null and is retried on each read.
				if (_selectedComponent == null)
				{
					SelectedComponent = Components.FirstOrDefault();
				}
				return _selectedComponent;
			}
			set
			{
				if (_selectedComponent != value)
				{
					_selectedComponent = value;
					OnPropertyChanged(nameof(SelectedComponent));
					OnPropertyChanged(nameof(CanGoFurther));
					// Publishes the new selection, which may be null, through the event aggregator
					// on the UI thread.
					_eventAggregator.PublishOnUIThreadAsync(_selectedComponent);
				}
			}
		}

		private async Task LoadDataAsync()
		{
			try
			{
				// Clearing first lets the command run again without duplicate items; the Clear and
				// each Add raise CollectionChanged and so CanGoFurther.
				Components.Clear();

				var displayMode = await _bootstrapperService.GetVariableStringAsync("ApplicationType");
				var coreComponentsData = await _bootstrapperService.GetComponentsForUiAsync();

				if ("RadioManagementApplicationType".Equals(displayMode, StringComparison.OrdinalIgnoreCase))
				{
					// No service call returns this header item; its IsSuiteHeader flag is what the
					// selection logic looks for.
					var suiteHeader = new ComponentItemViewModel(
						new ComponentInfoDto
						{
							DisplayNameKey = "GARLEVIK Radio Management suite",
							IsSuiteHeader = true,
							Id = "RmSuite"
						},
						_bootstrapperService,
						OnComponentSelectionChanged
					);
					Components.Add(suiteHeader);

					// Add actual items for all other requested components
					foreach (var dto in coreComponentsData)
					{
						Components.Add(new ComponentItemViewModel(dto, _bootstrapperService, OnComponentSelectionChanged));
					}

					// Ticks the header only if every child starts selected; with no children All
					// is true, so the header is ticked as well.
					UpdateStateFromChildren();
				}
				else
				{
					foreach (var dto in coreComponentsData)
					{
						var item = new ComponentItemViewModel(
							dto,
							_bootstrapperService,
							OnComponentSelectionChanged);
						Components.Add(item);
					}
				}

				// With no components outside suite mode, indexing throws; the finally block still
				// raises CanGoFurther and the exception reaches the async command.
				SelectedComponent = Components[0];

				// With exactly one item, it is ticked automatically so the page can proceed
				// without a click.
				if (Components.Count == 1)
				{
					Components[0].IsSelected = true;
					OnPropertyChanged(nameof(CanGoFurther));
				}

				// These flags drive the folder links' visibility and are not set if an earlier
				// step throws.
				IsDocumentationFolderVisible = await _bootstrapperService.DoesFolderExistAsync("Documentation");
				IsAdditionalAppsFolderVisible = await _bootstrapperService.DoesFolderExistAsync("Additional_Apps");
			}
			finally
			{
				OnAnyComponentSelectionChanged();
			}
		}

		private bool _isUpdatingFromSuite;

		private void OnComponentSelectionChanged(ComponentItemViewModel changedItem)
		{
			_bootstrapperService.Log(LogLevel.Verbose, $"Selection changed for: {changedItem.Id}, IsSelected: {changedItem.IsSelected}");

			// While the header pushes its value down, each child's change calls back here and must
			// not recompute the header in mid-loop.
			if (_isUpdatingFromSuite)
			{
				return;
			}

			var suiteHeader = Components.FirstOrDefault(c => c.IsSuiteHeader);

			if (suiteHeader is null)
			{
				// If there's no suite header, the parent/child logic doesn't apply.
				OnPropertyChanged(nameof(CanGoFurther));
				return;
			}

			if (changedItem.IsSuiteHeader)
			{
				// An indeterminate (null) header value is not pushed down; only a definite true or
				// false reaches the children.
				if (changedItem.IsSelected.HasValue)
				{
					try
					{
						_isUpdatingFromSuite = true;
						// Disabled children keep their own value.
						foreach (var child in Components.Where(c => !c.IsSuiteHeader && c.IsEnabled))								
						{
							child.IsSelected = changedItem.IsSelected;
						}
					}
					finally
					{
						_isUpdatingFromSuite = false;
					}
				}
			}
			else
			{
				// The change came from a child item.
				// Determine the new state of the suite header.

				var enabledChildren = Components.Where(c => !c.IsSuiteHeader && c.IsEnabled).ToList();
				// Example: enabled children ticked true, true, false satisfy neither All, so the
				// header becomes null; all false makes it false. An empty enabled list makes the
				// first All true.
				if (enabledChildren.All(c => c.IsSelected == true))
				{
					suiteHeader.IsSelected = true;
				}
				else if (enabledChildren.All(c => c.IsSelected == false))
				{
					suiteHeader.IsSelected = false;
				}
				else
				{
					suiteHeader.IsSelected = null;
				}
			}

			OnPropertyChanged(nameof(CanGoFurther));
		}

		private void UpdateStateFromChildren()
		{
			if (Components.Where(c => !c.IsSuiteHeader).All(a => a.IsSelected == true))
			{
				var suiteHeader = Components?.FirstOrDefault(a => a.IsSuiteHeader);
				if (suiteHeader is not null)
				{
					suiteHeader.IsSelected = true;
				}
			}
		}

		private void Components_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged(nameof(CanGoFurther));
		}

		[ObservableProperty]
		private bool _isDocumentationFolderVisible;

		[ObservableProperty]
		private bool _isAdditionalAppsFolderVisible;

		public ICommand OpenDocumentationFolderCommand => new Bootstrapper.Shared.RelayCommand.RelayCommand(OpenDocumentationFolder);

		public override bool CanExecute(object parameter)
		{
			// A null IsSelected counts as selected, so an indeterminate suite header alone allows
			// Next; an empty list does not.
			return Components.Any(a => a.IsSelected ?? true);
		}

		/// <summary>
		/// async void, so the catch keeps planning exceptions from reaching the dispatcher and
		/// crashing the UI, and logs them.
		/// </summary>
		public override async void Execute()
		{
			try
			{
				_bootstrapperService.Log(LogLevel.Standard, "ComponentsViewModel: Initiating Plan phase...");
				// The plan result only picks which message is logged; nothing else follows here.
				if (await _bootstrapperService.PlanActionAsync(LaunchAction.Install))
				{
					_bootstrapperService.Log(LogLevel.Verbose, "Plan successful. Navigating to SummaryViewModel.");
				}
				else
				{
					_bootstrapperService.Log(LogLevel.Error, "Plan failed. Staying on ComponentsView.");
				}
			}
			catch (Exception ex)
			{
				_bootstrapperService.Log(LogLevel.Error, $"Plan failed: {ex}. Staying on ComponentsView.");
			}
		}

		private async void OpenDocumentationFolder(object param)
		{
			var path = await _bootstrapperService.GetFolderPathAsync("Documentation");
			// A null or empty path does nothing.
			if (!string.IsNullOrEmpty(path))
			{
				_folderHandler.OpenFolder(path);
			}
		}

		private void OnAnyComponentSelectionChanged()
		{
			OnPropertyChanged(nameof(CanGoFurther));
		}

		public sealed override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
		{
			foreach (var component in Components)
				component.RefreshLocalizedStrings();

			// Items refresh their own strings first, then the shared caption is reloaded.
			NextStepAction = GetResourceValueById("IDS_NEXT_BUTTON");

			return Task.CompletedTask;
		}
	}
}
