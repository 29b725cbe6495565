/*
 * Builds the view models for the final wizard step. FinishViewModel gathers the packages to show,
 * a close command that exits with the bundle's status, and a command that opens the log file
 * location. RestartViewModel adds two commands that first store a fixed status in the bundle and
 * then exit with it. Every exit goes through the same exit event on the event aggregator.
 */
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Bootstrapper.UI
{
    public class FinishViewModel : BaseViewModel, IFinishViewModel
    {
        public FinishViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            Packages = new System.Collections.ObjectModel.ObservableCollection<IBundlePackageViewModel>();
            foreach (var package in bundle.Packages)
            {
                // A package is listed only when BARequestedPresent is set and Evaluate, called
                // with true as its second argument, returns true for its display condition.
                // Packages whose display name is blank are then dropped.
                if (package.BARequestedPresent && bundle.Evaluate(package.DisplayCondition, true))
                {
                    var packageViewModel = new BundlePackageViewModel(package, resources);
                    if (!string.IsNullOrWhiteSpace(packageViewModel.DisplayName))
                    {
                        Packages.Add(packageViewModel);
                    }
                }
            }

            // A null status is published as 0.
            CloseCommand = new DelegateCommand(() => eventAggregator.GetEvent<Bootstrapper.Core.ExitEvent>().Publish(Bundle.Status.GetValueOrDefault()));

            // The log path is fixed at construction. A blank LogFile gives an empty path, for
            // which File.Exists is false, so the view-log command stays disabled.
            string logPath = string.IsNullOrWhiteSpace(bundle.LogFile) ? "" : System.IO.Path.GetFullPath(bundle.LogFile);
            ViewLogFilesCommand = new AsyncAwaitBestPractices.MVVM.AsyncCommand(
                async () => await Intel.Deployment.Framework.Launch.Explorer(logPath),
                (task) => System.IO.File.Exists(logPath)
            );
        }

        public System.Collections.ObjectModel.ObservableCollection<IBundlePackageViewModel> Packages { get; }
        public ICommand CloseCommand { get; }
        public virtual IWizardStep Step => UISteps.Summary;
        public AsyncAwaitBestPractices.MVVM.IAsyncCommand ViewLogFilesCommand { get; }
        public string FinishText => Bootstrapper.UI.Helpers.BundleActionText.ActionText(Bundle, Resources, "FinishView_Message_Product_");
    }

    public class RestartViewModel : FinishViewModel, IRestartViewModel
    {
        public RestartViewModel(IBundle bundle, IEventAggregator eventAggregator, IResources resources, IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            // The status is assigned before the event is published, so exit handlers that read
            // Bundle.Status see the new value.
            RestartNowCommand = new DelegateCommand(() => eventAggregator.GetEvent<Bootstrapper.Core.ExitEvent>().Publish((Bundle.Status = 1641).Value));
            RestartLaterCommand = new DelegateCommand(() => eventAggregator.GetEvent<Bootstrapper.Core.ExitEvent>().Publish((Bundle.Status = 3010).Value));
        }
        public ICommand RestartNowCommand { get; }
        public ICommand RestartLaterCommand { get; }
    }
}
