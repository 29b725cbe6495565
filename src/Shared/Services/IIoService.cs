namespace Bootstrapper.Shared.Services;

/// <summary>
/// Lets the user pick a folder.
/// </summary>
public interface IIoService
{
    string SelectFolder(string defaultPath);
}
