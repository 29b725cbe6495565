/*
 * Defines wizard steps that carry a name and an icon, plus the six steps the UI uses. A step's
 * name comes from its delegate on every read, so each UISteps entry looks up its localized text
 * through UIResources.Instance when displayed. When that lookup yields null, the step falls back
 * to an English word.
 */
using System;

namespace Bootstrapper.UI
{
    public class WizardStep : IWizardStep
    {
        private readonly Func<string> getName;

        public WizardStep(Func<string> getName, MaterialDesignThemes.Wpf.PackIconKind icon)
        {
            this.getName = getName;
            Icon = icon;
        }
        /// <summary>
        /// The name is not cached, and each read calls the delegate, so UIResources.Instance must
        /// be set before any UISteps name is read.
        /// </summary>
        public string Name { get { return getName(); } }
        public MaterialDesignThemes.Wpf.PackIconKind Icon { get; }
    }

    public static class UISteps
    {
        public static readonly IWizardStep Warnings = new WizardStep(() => UIResources.Instance["WizardStep_Warnings"] ?? "Warnings", MaterialDesignThemes.Wpf.PackIconKind.FileEye);
        public static readonly IWizardStep Destination = new WizardStep(() => UIResources.Instance["WizardStep_Destination"] ?? "Destination", MaterialDesignThemes.Wpf.PackIconKind.FolderPlus);
        public static readonly IWizardStep Install = new WizardStep(() => UIResources.Instance["WizardStep_Install"] ?? "Install", MaterialDesignThemes.Wpf.PackIconKind.FileDownload);
        public static readonly IWizardStep Repair = new WizardStep(() => UIResources.Instance["WizardStep_Repair"] ?? "Repair", MaterialDesignThemes.Wpf.PackIconKind.Tools);
        public static readonly IWizardStep Summary = new WizardStep(() => UIResources.Instance["WizardStep_Summary"] ?? "Summary", MaterialDesignThemes.Wpf.PackIconKind.FileCheck);
        public static readonly IWizardStep Uninstall = new WizardStep(() => UIResources.Instance["WizardStep_Uninstall"] ?? "Uninstall", MaterialDesignThemes.Wpf.PackIconKind.HammerWrench);
    }
}
