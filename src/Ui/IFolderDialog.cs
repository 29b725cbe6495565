namespace Bootstrapper.UI
{
    /// <summary>
    ///   The common dialog interface.
    /// </summary>
    public interface IFolderDialog
    {
        /// <summary>
        ///   Executes the command.
        /// </summary>
        /// <param name="startingPath">The path to start browsing.</param>
        /// <returns>The OK/Cancel 'result'.</returns>
        string SelectPath(string startingPath);
    }
}
