namespace Bootstrapper.Shared.Services;

/// <summary>
/// Reads the files the wizard shows.
/// </summary>
public interface IFileHandler
{
    /// <summary>
    /// Returns the RTF text of the file at the given path.
    /// </summary>
    string ReadRtfFile(string path);
}
