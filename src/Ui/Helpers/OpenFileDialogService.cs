/*
 * Wraps the Windows API Code Pack common open dialog behind an interface, so callers can pick a
 * file or folder and then read the chosen path. Every public overload forwards to one private
 * method, filling in a null start directory or empty filter strings for arguments it lacks. The
 * selection lands in Path, which callers read after a true return.
 */
using System;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.IO;

namespace Bootstrapper.UI.Helpers
{
    public interface IOpenFileDialogService
    {
        /// <summary>
        /// Holds the last chosen path, or the start directory of the latest call if that dialog was
        /// cancelled. It is null until some call sets it.
        /// </summary>
        string Path { get; }

        bool ShowFileDialog();

        bool ShowFileDialog(string initialDirectory);

        /// <summary>
        /// The filter is added only when both filterName and filterExtension are non-empty.
        /// </summary>
        bool ShowFileDialog(string initialDirectory, string filterName, string filterExtension);

        bool ShowFolderDialog();

        bool ShowFolderDialog(string initialDirectory);
    }

    public class OpenFileDialogService : IOpenFileDialogService
    {
        public string Path { get; private set; }

        public bool ShowFileDialog()
        {
            return ShowDialog(null, false, "", "");
        }

        public bool ShowFileDialog(string initialDirectory)
        {
            return ShowDialog(initialDirectory, false, "", "");
        }

        public bool ShowFileDialog(string initialDirectory, string filterName, string filterExtension)
        {
            return ShowDialog(initialDirectory, false, filterName, filterExtension);
        }

        public bool ShowFolderDialog()
        {
            return ShowDialog(null, true, "", "");
        }

        public bool ShowFolderDialog(string initialDirectory)
        {
            return ShowDialog(initialDirectory, true, "", "");
        }

        private bool ShowDialog(string initialDirectory, bool isFolderPicker, string filterName, string filterExtension)
        {
            var dialog = new CommonOpenFileDialog { IsFolderPicker = isFolderPicker };

            // Add filter if filter arguments are supplied
            if (!String.IsNullOrEmpty(filterName) && !String.IsNullOrEmpty(filterExtension))
                dialog.Filters.Add(new CommonFileDialogFilter(filterName, filterExtension));

            // Set initial directory if specified
            if (!String.IsNullOrEmpty(initialDirectory))
            {
                // Set before the dialog opens, so a cancelled dialog leaves this start value here.
                // For a file picker, "C:\data\app.cfg" is stored whole while the dialog opens in
                // "C:\data".
                Path = initialDirectory;

                // If the initial directory is for a specific file, resolve the directory only
                dialog.InitialDirectory = isFolderPicker ? initialDirectory : System.IO.Path.GetDirectoryName(initialDirectory);
            }

            // Evaluate dialog result
            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                // FileName holds the chosen folder in folder-picker mode and the chosen file
                // otherwise.
                Path = dialog.FileName;
                return true;
            }

            // Return false if dialog does not result in OK
            return false;
        }
    }
}
