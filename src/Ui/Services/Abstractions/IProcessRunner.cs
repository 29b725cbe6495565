/*
 * Starts a process from a file name and an argument string.
 */
namespace Bootstrapper.UI.Services.Abstractions;

public interface IProcessRunner
{
     void Start(string fileName, string arguments);
}
