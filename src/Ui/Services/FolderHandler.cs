/*
 * Opens a folder in Windows Explorer and checks whether a folder exists.
 */
using System;
using System.IO;
using Bootstrapper.UI.Services.Abstractions;

namespace Bootstrapper.UI.Services;
public class FolderHandler : IFolderHandler
{
    public void OpenFolder(string path)
    {
        try
        {
            System.Diagnostics.Process.Start("explorer.exe", path);
        }
        catch (Exception ex)
        {
            // The exception is written to the console and swallowed, so callers get no sign that
            // the launch failed.
            Console.WriteLine(ex.Message);
        }
    }

    public bool IsFolderExist(string path)
    {
        // Directory.Exists returns false instead of throwing for null, empty or invalid paths.
        return Directory.Exists(path);
    }
}
