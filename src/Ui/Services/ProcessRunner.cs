/*
 * Starts an external process with arguments, without waiting for it or keeping a handle to it.
 */
using System.Diagnostics;

namespace Bootstrapper.UI.Services;

public class ProcessRunner : Abstractions.IProcessRunner
{
    public void Start(string fileName, string arguments)
    {
        Process.Start(fileName, arguments);
    }
}
