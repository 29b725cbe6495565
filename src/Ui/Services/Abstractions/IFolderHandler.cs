/*
 * Abstraction for opening a folder and checking that it exists, given its path.
 */
namespace Bootstrapper.UI.Services.Abstractions;

public interface IFolderHandler
{
    void OpenFolder(string path);

    bool IsFolderExist(string path);
}
