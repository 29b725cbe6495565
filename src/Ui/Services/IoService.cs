/*
 * Opens a folder picker and falls back to the given path when nothing is chosen.
 */
using Bootstrapper.Shared.Services;
using Microsoft.Win32;

namespace Bootstrapper.UI.Services
{
    public class IoService : IIoService
    {
        public string SelectFolder(string defaultPath)
        {
            var selectedFolder = string.Empty;
            // The dialog both starts in the default path and uses it as its root.
            OpenFolderDialog folderBrowserDialog = new OpenFolderDialog
            {
                Title = "Select a folder",
                InitialDirectory = defaultPath,
                RootDirectory = defaultPath
            };

            if (folderBrowserDialog.ShowDialog() == true)
            {
                selectedFolder = folderBrowserDialog.FolderName;
            }

            // Cancelling leaves selectedFolder empty, so the caller gets defaultPath back
            // unchanged.
            if (selectedFolder != string.Empty)
            {
                return selectedFolder;
            }

            return defaultPath;
        }

    }
}
