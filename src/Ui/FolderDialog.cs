/*
 * Shows a folder picker rooted at the computer level and returns the chosen folder. It returns
 * null when the user cancels or the selected path does not exist.
 */
using Intel.Deployment.Package;
using System;
using System.Windows.Forms;

namespace Bootstrapper.UI
{
    public class FolderDialog : IFolderDialog
    {
        public string SelectPath(string startingPath)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;

                // A starting path that does not exist is ignored, and the dialog keeps its own
                // default selection.
                if (System.IO.Directory.Exists(startingPath))
                {
                    dialog.SelectedPath = startingPath;
                }

                return (dialog.ShowDialog() == DialogResult.OK && System.IO.Directory.Exists(dialog.SelectedPath)) 
                    ? dialog.SelectedPath
                    : null;
            }
        }
    }
}
