/*
 * Specializes the core wizard for this UI. It registers the main view, folder dialog, dialog host
 * and resources in the Unity container, and it subscribes to the cancel and detection events. It
 * also fills the inherited Pages list and its own Steps collection for the detected action.
 * RegisterUnityTypes must run first, because it stores the container that Initialize, the flows,
 * EventAggregator and DialogHost all resolve from. Confirmation dialogs go through IDialogHost,
 * where any non-null result counts as acceptance.
 */
using Bootstrapper.Core;
using Bootstrapper.UI.Helpers;
using Intel.Deployment.Package;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Unity;
using Unity.Lifetime;
using Action = System.Action;
using Result = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Result;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Pages holds view types in display order, and Steps holds the step indicators for the current
    /// flow. EventAggregator and DialogHost resolve anew on each access and are null until the
    /// container is stored.
    /// </summary>
    public class Wizard : Core.Wizard
    {
        #region members #######################################################
        /// <summary>The steps.</summary>
        public ObservableCollection<IWizardStep> Steps { get; } = new ObservableCollection<IWizardStep>();
        /// <summary>The unity container.</summary>
        IUnityContainer unityContainer;
        /// <summary>The event aggregator.</summary>
        IEventAggregator EventAggregator => unityContainer?.Resolve<IEventAggregator>();
        /// <summary>Dialog Host object.</summary>
        protected IDialogHost DialogHost => unityContainer?.Resolve<IDialogHost>();
        #endregion members

        #region Bootstrapper.Core ############################################
        /// <summary>Gets the style resources.</summary>
        public override List<Uri> StyleResources => new List<Uri> { CreateResourceUri("Style/CALSAVOTheme.Defaults.xaml", null) };
        /// <summary>Registers the unity types.</summary>
        /// <param name="unityContainer">The unity container.</param>
        public override void RegisterUnityTypes(IUnityContainer unityContainer)
        {
            base.RegisterUnityTypes(unityContainer);
            // Kept for later resolves; each member that uses EventAggregator, DialogHost or the
            // bundle depends on this having run.
            this.unityContainer = unityContainer;
            // Registered without a lifetime manager, so Unity builds a new instance on each
            // resolve and each DialogHost access gets a fresh adapter.
            unityContainer.RegisterType<IWizardUserInterface, MainView>();
            unityContainer.RegisterType<IFolderDialog, FolderDialog>();
            unityContainer.RegisterType<IDialogHost, CALSAVODialogHost>();
            // An IResources registered earlier, including by the base call, is kept; otherwise one
            // resources instance is shared for the container's life.
            if (!unityContainer.IsRegistered<IResources>())
                unityContainer.RegisterType<IResources, UIResources>(new ContainerControlledLifetimeManager());
        }
        /// <summary>Registers the unity events.</summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public override void RegisterUnityEvents(IEventAggregator eventAggregator)
        {
            base.RegisterUnityEvents(eventAggregator);
            // Held by a strong reference, so the subscription survives even if nothing else holds
            // this wizard.
            eventAggregator.GetEvent<CancelEvent>().Subscribe(Cancel, true);
            // Uses Prism's default weak reference, so the handler fires only while this wizard is
            // referenced elsewhere.
            eventAggregator.GetEvent<CancelInstallRequestEvent>().Subscribe(CancelInstall);
            // Runs on the UI thread because it changes Pages and the observable Steps collection,
            // and it is held strongly like Cancel.
            eventAggregator.GetEvent<DetectionCompleteEvent>().Subscribe(LoadUIFlow, ThreadOption.UIThread, true);
        }
        /// <summary>Initializes this instance.</summary>
        public override void Initialize()
        {
            base.Initialize();
            IBundle bundle = unityContainer.Resolve<IBundle>();
            if (bundle.IsDetectPhaseRequired)
            {
                // A delayed detect phase queues the splash page, then action selection, then
                // splash again, ahead of whatever the detected flow appends.
                if (bundle.IsDetectPhaseDelayed)
                {
                    Pages.Add(typeof(SplashView));
                    Pages.Add(typeof(SelectActionView));
                    Pages.Add(typeof(SplashView));
                }
                else
                    Pages.Add(typeof(SplashView));
            }
        }
        /// <summary>Cancels this instance.</summary>
        async void Cancel()
        {
            // A non-null dialog result counts as confirmation and publishes ExitEvent with 0; a
            // null result leaves the wizard running.
            if (await DialogHost.Show(CreateCancelControl()) != null) EventAggregator.GetEvent<ExitEvent>().Publish(0);
        }
        /// <summary>
        /// Asks the user to confirm the install cancellation.
        /// </summary>
        async void CancelInstall()
        {
            // Same confirmation as Cancel, but it publishes CancelInstallEvent and leaves stopping
            // the install to the subscribers of that event.
            if (await DialogHost.Show(CreateCancelControl()) != null) EventAggregator.GetEvent<CancelInstallEvent>().Publish();
        }
        /// <summary>Displays the modal input dialog.</summary>
        /// <param name="modalInput">The modal input.</param>
        public override void DisplayModalInputDialog(IModalInput modalInput)
        {
            Task<object> task = null;
            // The view is created and shown on the UI thread; the dialog task is carried out of
            // the lambda so it can be waited on here.
            InvokeOnUIThread(() =>
            {
                ModalInputView view = new ModalInputView { DataContext = new ModalInputViewModel(modalInput) };
                task = DialogHost.Show(view);
            });
            // Blocks the calling thread until the dialog closes; if no task was assigned, nothing
            // waits and the result is left alone.
            task?.Wait();
            // A null result keeps modalInput.ReturnResult unchanged; otherwise the dialog must
            // close with a boxed Result, or the cast throws.
            if (task?.Result != null) modalInput.ReturnResult = (Result)task.Result;
        }
        /// <summary>Creates the cancel control.</summary>
        /// <returns>The control.</returns>
        protected override Control CreateCancelControl() => CreateControl<CancelDialogView>();
        /// <summary>Creates the error page.</summary>
        /// <param name="errorInformation">The error information.</param>
        /// <returns>The control.</returns>
        protected override Control CreateErrorPage(object errorInformation)
        {
            // Only a boxed int 20011 selects the network error page; other codes, non-int values
            // and null all get the general error page.
            if (errorInformation is int)
                switch ((int)errorInformation)
                {
                    case 20011: return CreateControl<NetworkErrorView>();
                }
            return CreateControl<ErrorView>();
        }
        /// <summary>Creates the restart page.</summary>
        /// <returns>the control.</returns>
        protected override Control CreateRestartPage() => CreateControl<RestartView>();
        /// <summary>
        /// Create the network warning control.
        /// </summary>
        protected override Control CreateNetworkWarningControl()
        {
            return CreateControl<NetworkDialogView>();
        }
        /// <summary>Loads the ui flow.</summary>
        /// <param name="args">The detection complete arguments.</param>
        void LoadUIFlow(DetectionCompleteEventArgs args)
        {
            // Steps is emptied so a repeated detection does not duplicate indicators, but Pages is
            // not, so the new pages follow those Initialize added.
            Steps.Clear();
            // Actions not listed here, such as modify, add no pages or steps.
            switch (args.Action)
            {
                case BundleAction.BOOTSTRAPPER_ACTION_INSTALL: LoadInstallFlow(); break;
                case BundleAction.BOOTSTRAPPER_ACTION_UNINSTALL: LoadUninstallFlow(); break;
                case BundleAction.BOOTSTRAPPER_ACTION_REPAIR: LoadRepairFlow(); break;
                case BundleAction.BOOTSTRAPPER_ACTION_HELP: LoadHelpFlow(); break;
                case BundleAction.BOOTSTRAPPER_ACTION_LAYOUT:
                case BundleAction.BOOTSTRAPPER_ACTION_EXTRACT:
                case BundleAction.BOOTSTRAPPER_ACTION_DOWNLOAD: LoadExtractFlow(); break;
                case BundleAction.BOOTSTRAPPER_ACTION_ABOUT: LoadAboutFlow(); break;
            }
        }
        /// <summary>Loads the help flow.</summary>
        protected virtual void LoadHelpFlow() => Pages.Add(typeof(HelpView));
        /// <summary>Loads the install flow.</summary>
        protected virtual void LoadInstallFlow()
        {
            IBundle bundle = unityContainer.Resolve<IBundle>();
            // The license, confirmation, progress and finish pages are always added; readme and
            // destination are added only when the bundle enables them.
            Pages.Add(typeof(LicenseView));
            if (bundle.CommonUI_Readme) Pages.Add(typeof(ReadmeView));
            if (bundle.CommonUI_Destination) Pages.Add(typeof(DestinationView));
            Pages.Add(typeof(ConfirmationView));
            Pages.Add(typeof(ApplyProgressView));
            Pages.Add(typeof(FinishView));
            // All four step indicators are added even when the destination page is left out, so
            // steps and pages need not match one to one.
            Steps.Add(UISteps.Warnings);
            Steps.Add(UISteps.Destination);
            Steps.Add(UISteps.Install);
            Steps.Add(UISteps.Summary);
        }
        /// <summary>Loads the uninstall flow.</summary>
        protected virtual void LoadUninstallFlow()
        {
            Pages.Add(typeof(ConfirmationView));
            Pages.Add(typeof(ApplyProgressView));
            Pages.Add(typeof(FinishView));
            Steps.Add(UISteps.Uninstall);
            Steps.Add(UISteps.Summary);
        }
        /// <summary>Loads the repair flow.</summary>
        protected virtual void LoadRepairFlow()
        {
            Pages.Add(typeof(ConfirmationView));
            Pages.Add(typeof(ApplyProgressView));
            Pages.Add(typeof(FinishView));
            Steps.Add(UISteps.Repair);
            Steps.Add(UISteps.Summary);
        }
        /// <summary>Loads the extract flow.</summary>
        protected virtual void LoadExtractFlow()
        {
            // No step indicators are added, so Steps stays empty for this flow.
            Pages.Add(typeof(ExtractProgressView));
            Pages.Add(typeof(ExtractFinishView));
        }
        /// <summary>Loads the about flow.</summary>
        protected virtual void LoadAboutFlow() => Pages.Add(typeof(AboutView));
        /// <summary>Begins this instance.</summary>
        public override void Begin()
        {
            base.Begin();
        }
        /// <summary>Clears this instance.</summary>
        public override void Clear()
        {
            base.Clear();
            // Steps is declared in this class, so it is cleared here after the base reset.
            Steps.Clear();
        }
        /// <summary>Handles the error.</summary>
        /// <param name="errorCode">The error code.</param>
        protected override async void HandleError(int errorCode)
        {
            // Only error 20011 with the network warning enabled is intercepted; the method is
            // async void, so its caller returns before the user answers.
            if (errorCode == 20011 && Bundle.IsNetworkWarningEnabled)
            {
                if (await DialogHost.Show(CreateNetworkWarningControl()) != null)
                {
                    // Accepting sets SKIP_NETWORK_PACKAGES and restarts the installation instead
                    // of passing the error on.
                    Bundle.SetBoolean("SKIP_NETWORK_PACKAGES", true);
                    // Re-inserts the current page type at its own index so that it appears again.
                    // For example, pages Confirmation, ApplyProgress, Finish at index 1 become
                    // Confirmation, ApplyProgress, ApplyProgress, Finish.
                    Pages.Insert(CurrentPageIndex, Pages[CurrentPageIndex]);
                    EventAggregator.GetEvent<StartInstallationEvent>().Publish();
                    return;
                }
            }
            // Reached for other errors, when the warning is off, or when the dialog closes with a
            // null result.
            base.HandleError(errorCode);
        }
        #endregion Bootstrapper.Core ##########################################
    }
}
