/*
 * Wraps one component's DTO for a progress display, turning its planned action and detected state
 * into a starting display status. Later execution updates are mapped onto that status and a
 * processing flag. The constructor looks up an estimated install time in minutes by package id and
 * formats it through the localization service. Status changes go through the generated observable
 * properties, so bound views refresh.
 */
using Bootstrapper.Shared.Consts;
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.UI.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Windows;

namespace Bootstrapper.UI.ViewModels;

public partial class ComponentProgressViewModel : ObservableObject
{
	public ComponentInfoDto ComponentInfo { get; }
	public string PackageId => ComponentInfo?.Id;
	public string DisplayName => ComponentInfo?.DisplayNameKey;

	[ObservableProperty]
	private bool _isProcessing;

	[ObservableProperty]
	private ComponentDisplayStatus _displayStatus;

	public string EstimatedInstallationTime { get; set; }

	public ComponentProgressViewModel(ComponentInfoDto componentDto, ILocalizationService localizationService)
	{
		ComponentInfo = componentDto ?? throw new ArgumentNullException(nameof(componentDto));
		var minutes = 0;
		if (componentDto?.Id != null)
		{
			// On an unlisted id, TryGetValue leaves minutes at zero, so the text shows a
			// zero-minute estimate.
			Consts.EstimatedInstallationFeaturesTimeInMinutes.TryGetValue(componentDto.Id, out minutes);
		}
		EstimatedInstallationTime = localizationService.GetPluralizedMinutes(minutes);
		SetInitialStatus();
	}

	public void UpdateExecutionStatus(ComponentExecutionStatus status, int hResult = 0)
	{
		// Only Executing and Caching count as active, and both also map to InProgress below, so
		// the flag and the status agree.
		IsProcessing = status is ComponentExecutionStatus.Executing or ComponentExecutionStatus.Caching;

		// Any status not listed here falls back to Pending.
		DisplayStatus = status switch
		{
			ComponentExecutionStatus.Executing => ComponentDisplayStatus.InProgress,
			ComponentExecutionStatus.Caching => ComponentDisplayStatus.InProgress,
			ComponentExecutionStatus.Completed => ComponentDisplayStatus.Success,
			ComponentExecutionStatus.Failed => ComponentDisplayStatus.Failed,
			_ => ComponentDisplayStatus.Pending
		};
	}

	private void SetInitialStatus()
	{
		// Components planned for install, repair or upgrade start as Pending, whatever is
		// currently detected.
		if (ComponentInfo?.PlannedAction is ComponentActionState.Install or ComponentActionState.Repair or ComponentActionState.Upgrade)
		{
			DisplayStatus = ComponentDisplayStatus.Pending;
			IsProcessing = false;
			return;
		}

		// With none of those actions planned, an already present package shows Success and
		// anything else shows Pending; IsProcessing keeps its default false on this path.
		DisplayStatus = ComponentInfo?.DetectedState != WixToolset.BootstrapperApplicationApi.PackageState.Present
			? ComponentDisplayStatus.Pending
			: ComponentDisplayStatus.Success;
	}
}
