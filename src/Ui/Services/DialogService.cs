/*
 * Wraps WPF and Win32 dialogs behind an interface so view models can ask for message boxes,
 * printing, save paths, confirmations and the close-apps window. The async methods show their
 * dialogs synchronously and wrap the outcome in an already completed Task.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Bootstrapper.Shared.Services;
using Bootstrapper.UI.CloseAppsWindow;
using Microsoft.Win32;

namespace Bootstrapper.UI.Services
{
    public class DialogService : IDialogService
    {
        public MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton buttons,
            MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, buttons, icon);
        }

        /// <summary>
        /// Empty or null content returns without showing a dialog.
        /// </summary>
        public void ShowPrintDialog(string licenseContent)
        {
            if (string.IsNullOrEmpty(licenseContent))
            {
                return;
            }

            FlowDocument document = new FlowDocument { Name = "licenseDocument" };
            // The range covers the whole empty document, so Load fills the entire document with
            // the parsed RTF.
            TextRange textRange = new TextRange(document.ContentStart, document.ContentEnd);

            // The bytes come from the system default encoding, unlike the UTF-8 used by
            // RichTextBoxHelper.
            using (MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(licenseContent)))
            {
                textRange.Load(stream, DataFormats.Rtf);
                PrintDialog printDialog = new PrintDialog();
                // Printing happens only when the user confirms; the stream is disposed once the
                // using block ends, whether or not anything was printed.
                if (printDialog.ShowDialog() == true)
                {
                    printDialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, "Printing File");
                }
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled. Because AddExtension is
        /// on, a name typed without an extension gets .zip appended.
        /// </summary>
        public Task<string> ShowSaveFileDialogAsync(string title, string suggestedFileName, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = title,
                FileName = suggestedFileName,
                Filter = filter,
                DefaultExt = ".zip",
                AddExtension = true,
            };

            bool? result = saveFileDialog.ShowDialog();
            return Task.FromResult(result == true ? saveFileDialog.FileName : null);
        }

        public Task<MessageBoxResult> ShowConfirmationAsync(string title, string message)
        {
            // The default button is No, so pressing Enter declines.
            return Task.FromResult(MessageBox.Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No));
        }

        public Task<bool> ShowCloseAppsDialogAsync(List<string> appNames)
        {
            CloseAppsWindow.CloseAppsWindow window = new(appNames);
            bool? result = window.ShowDialog();
            // Any result other than true, including closing the window, counts as false.
            return Task.FromResult(result == true);
        }
    }
}
