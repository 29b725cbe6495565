/*
 * Declares the dialogs the wizard can show: synchronous message boxes and printing, and
 * asynchronous prompts whose Task results carry the user's answer.
 */
using System.Windows;

namespace Bootstrapper.Shared.Services;

/// <summary>
/// The dialogs the wizard shows.
/// </summary>
public interface IDialogService
{
    MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton buttons, MessageBoxImage icon);
    void ShowPrintDialog(string licenseContent);
    Task<string> ShowSaveFileDialogAsync(string title, string suggestedFileName, string filter);
    Task<MessageBoxResult> ShowConfirmationAsync(string title, string message);
    Task<bool> ShowCloseAppsDialogAsync(List<string> appNames);
}
