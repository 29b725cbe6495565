/*
 * Wraps one component DTO as a selectable list item. It copies the DTO's initial selection,
 * enabled state and header flag, and builds display text from application resources. When
 * IsSelected changes through its generated setter, a non-header item sends an Install or Keep
 * request to the bootstrapper service. Every item then reports the change to its owner through the
 * callback. RefreshLocalizedStrings can be called again after resources change to rebuild the
 * text.
 */
using Bootstrapper.Shared.DTOs;
using Bootstrapper.Shared.Enums;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.ViewModels.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Text; // Needed for string concatenation

namespace Bootstrapper.UI.ViewModels;

public partial class ComponentItemViewModel : ObservableObject, ISelectableItem
{
    private readonly IBootstrapperService _bootstrapperService;
    private readonly Action<ComponentItemViewModel> _onSelectionChangedCallback;

    public ComponentInfoDto ComponentData { get; }

    // Properties from DTO, directly accessible
    public string Id => ComponentData.Id;
    public string Version => ComponentData.Version;

    [ObservableProperty]
    private bool? _isSelected;

    [ObservableProperty]
    private bool _isEnabled;

    public string DisplayName { get; private set; }
    public string Description { get; private set; }
    public bool IsSuiteHeader { get; set; }

    public ComponentItemViewModel(
        ComponentInfoDto dto,
        IBootstrapperService bootstrapperService,
        Action<ComponentItemViewModel> onSelectionChangedCallback)
    {
        ComponentData = dto;
        _bootstrapperService = bootstrapperService;
        _onSelectionChangedCallback = onSelectionChangedCallback;

        // Assigning the backing fields skips OnIsSelectedChanged, so construction sends no request
        // to the service and fires no callback.
        _isSelected = dto.IsInitiallySelected;
        _isEnabled = dto.IsEnabled;
        IsSuiteHeader = dto.IsSuiteHeader;

        RefreshLocalizedStrings();
    }

    /// <summary>
    /// Refreshes localized strings, including dynamic content like disk space.
    /// </summary>
    public void RefreshLocalizedStrings()
    {
        // Without a display-name key, DisplayName keeps its previous value, which is null on the
        // first call.
        if (ComponentData?.DisplayNameKey != null)
        {
            DisplayName = FindResourceString(ComponentData.DisplayNameKey) ?? ComponentData.Id;
        }

        // An empty DTO description falls back to a resource built from the Id, so Id "Core" looks
        // up "IDS_Core_DESC". If no such resource exists, the key text itself is shown.
        var sb = new StringBuilder();

        // Base Description
        if (string.IsNullOrEmpty(ComponentData?.Description))
            sb.AppendLine(FindResourceString("IDS_" + ComponentData?.Id + "_DESC"));
        else
            sb.AppendLine(ComponentData?.Description);

        // Append Disk Space if applicable
        if (ComponentData?.Size > 0)
        {
            // With F1, a Size of 250 prints as "250.0 MB.". AppendLine leaves a trailing newline
            // on Description.
            sb.AppendLine($"{FindResourceString("IDS_REQUIRED_SPACE")}: {ComponentData.Size:F1} MB.");
        }

        Description = sb.ToString();

        // Raised by hand because these are plain properties, not generated observable ones.
        OnPropertyChanged(nameof(DisplayName));
        OnPropertyChanged(nameof(Description));
    }

    private static string FindResourceString(string key)
    {
        // Returns the key itself when there is no current Application or the resource is missing
        // or is not a string.
        return System.Windows.Application.Current?.TryFindResource(key) as string ?? key;
    }

    partial void OnIsSelectedChanged(bool? value)
    {
        // Suite headers send no request of their own but still notify the owner below.
        if (!IsSuiteHeader)
        {
            // Both null and false map to Keep; only true requests Install.
            var requestedState = value == true ? ComponentActionState.Install : ComponentActionState.Keep;
            if (ComponentData.Id != null)
            {
                _bootstrapperService.SetPackageRequestedAction(
                  ComponentData.Id,
                  requestedState,
                  true);
            }
        }

        _onSelectionChangedCallback?.Invoke(this);
    }
}
