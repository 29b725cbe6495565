/*
 * Runs actions via a dispatcher; InvokeAsync returns void, so callers cannot await it.
 */
using System.Windows.Threading;

namespace Bootstrapper.UI.Services.Abstractions;

public interface IDispatcherService
{
    void Invoke(Action action);
    void InvokeAsync(Action action);
}
