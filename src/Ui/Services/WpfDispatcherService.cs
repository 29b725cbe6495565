/*
 * Runs actions on a given WPF dispatcher's thread, either waiting for them or queuing them.
 */
using System;
using System.Windows.Threading;
using Bootstrapper.UI.Services.Abstractions;

namespace Bootstrapper.UI.Services;
public class WpfDispatcherService : IDispatcherService
{
    private readonly Dispatcher _dispatcher;

    public WpfDispatcherService(Dispatcher dispatcher)
    {
        _dispatcher = dispatcher;
    }

    public void Invoke(Action action)
    {
        // Blocks the caller until the action has run on the dispatcher thread.
        _dispatcher.Invoke(action);
    }

    public void InvokeAsync(Action action)
    {
        // Queues the action and returns at once; the returned operation is discarded, so
        // completion and exceptions are not observed here.
        _dispatcher.InvokeAsync(action);
    }
}
