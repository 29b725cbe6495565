using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.Messages;
using Bootstrapper.UI.ViewModels.Core;
using Caliburn.Micro;
using System.IO;
using System.Windows.Input;

namespace Bootstrapper.UI.ViewModels;

/// <summary>
/// ViewModel for the license agreement page.
/// </summary>
public class LicenseViewModel : BaseViewModel
{
    #region Command

    private readonly IDialogService _dialogService;

    /// <summary>
    /// Each read builds a new RelayCommand instance.
    /// </summary>
    public ICommand PrintCommand
    {
        get => new RelayCommand(Print);
    }
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseViewModel"/> class.
    /// </summary>
    /// <param name="licenseResourcePath">The path to the license file.</param>
    /// <param name="eventAggregator">The event aggregator.</param>
    /// <param name="dialogService">The dialog service.</param>
    /// <param name="fileHandler">The file handler.</param>
    public LicenseViewModel(string licenseResourcePath, IEventAggregator eventAggregator, IDialogService dialogService, IFileHandler fileHandler)
    {
        PageName = "License";
        PageId = PageId.License;
        eventAggregator.SubscribeOnPublishedThread(this);

        // The path is resolved against the current working directory, not the executable's folder,
        // so it depends on how the process was started.
        var licensePath = Path.Combine(Environment.CurrentDirectory, licenseResourcePath);
        LicenseContent = fileHandler.ReadRtfFile(licensePath);
        _dialogService = dialogService;
    }

    /// <inheritdoc/>
    public override bool CanExecute(object? parameter) => IsLicenseAccepted;

    // add a property to hold the license acceptance state
    private bool _isLicenseAccepted;

    /// <inheritdoc/>
    public bool IsLicenseAccepted
    {
        get => _isLicenseAccepted;
        set
        {
            _isLicenseAccepted = value;
            OnPropertyChanged(nameof(IsLicenseAccepted));
            // CanGoFurther depends on CanExecute, which reads this flag, so it must be notified
            // whenever acceptance changes.
            OnPropertyChanged(nameof(CanGoFurther));
        }
    }

    public string LicenseContent { get; set; }

    private void Print(object param = null)
    {
        _dialogService.ShowPrintDialog(LicenseContent);
    }

    // Reaction to language change - updating NextStepAction
    public override Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken)
    {
        NextStepAction = BaseViewModel.GetResourceValueById("IDS_NEXT_BUTTON");
        return Task.CompletedTask;
    }
}
