using System.IO;
using Bootstrapper.Shared.Services;

namespace Bootstrapper.UI.Services.Implementations;

/// <summary>
/// Reads the licence texts from disk.
/// </summary>
public class FileHandler : IFileHandler
{
    public string ReadRtfFile(string path)
    {
        return File.ReadAllText(path);
    }
}
