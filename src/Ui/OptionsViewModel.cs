/*
 * Backs the installer's options page. Each property is stored through the base class's
 * GetValue/SetValue, keyed by its own property expression. The three install-choice flags also
 * write their value into bundle variables as "1" or "0" whenever they are set. The constructor
 * fills the labels from the localization reader and seeds two flags from bundle variables, and
 * those assignments go back out through the setters. The Next button starts disabled until the
 * view runs EnableNextButtonCommand.
 */
using System;
using System.Windows.Input;
using System.Linq.Expressions;
using Xeam.Base.MVVM;
using Xeam.VisualInstaller;
using Xeam.VisualInstaller.Localization;

namespace Bootstrapper.Ui
{
    public class OptionsViewModel: PageViewModelBase
    {
        /// <summary>
        /// Each read builds a new RelayCommand. Running it only sets NextButtonEnabled to true, and
        /// this class has no path that turns the button off again after construction.
        /// </summary>
        public ICommand EnableNextButtonCommand
        {
            get
            {
                return new RelayCommand(param => this.NextButtonEnabled = true);
            }
        }

        public string ButtonCancelText
        {
            get
            {
                return GetValue(() => this.ButtonCancelText);
            }
            set
            {
                SetValue(() => this.ButtonCancelText, value);
            }
        }

        public string ButtonPreviousText
        {
            get
            {
                return GetValue(() => this.ButtonPreviousText);
            }
            set
            {
                SetValue(() => this.ButtonPreviousText, value);
            }
        }

        public bool NextButtonEnabled
        {
            get
            {
                return GetValue(() => this.NextButtonEnabled);
            }
            set
            {
                SetValue(() => this.NextButtonEnabled, value);
            }
        }

        public string Title
        {
            get
            {
                return GetValue(() => this.Title);
            }
            set
            {
                SetValue(() => this.Title, value);
            }
        }

        public string ExperienceImprovement
        {
            get
            {
                return GetValue(() => this.ExperienceImprovement);
            }
            set
            {
                SetValue(() => this.ExperienceImprovement, value);
            }
        }

        public bool ExperienceImprovementEnabled
        {
            get
            {
                return GetValue(() => this.ExperienceImprovementEnabled);
            }
            set
            {
                // The bundle variable is written first and then the value is stored locally. True
                // becomes "1" and false becomes "0", the same encoding the constructor reads back.
                WriteVariableToBundle("HEIP", value ? "1" : "0");
                SetValue(() => this.ExperienceImprovementEnabled, value);
            }
        }

        public string AdditionalSoftware
        {
            get
            {
                return GetValue(() => this.AdditionalSoftware);
            }
            set
            {
                SetValue(() => this.AdditionalSoftware, value);
            }
        }

        public string PDFConverter
        {
            get
            {
                return GetValue(() => this.PDFConverter);
            }
            set
            {
                SetValue(() => this.PDFConverter, value);
            }
        }

        public bool InstallPDFConverter
        {
            get
            {
                return GetValue(() => this.InstallPDFConverter);
            }
            set
            {
                // INSTALLPDFCONVERTER uses the same "1"/"0" encoding, written to the bundle before
                // the local value is stored.
                WriteVariableToBundle("INSTALLPDFCONVERTER", value ? "1" : "0");
                SetValue(() => this.InstallPDFConverter, value);
            }
        }

        public bool DisablePDFConverterCheckBox
        {
            get
            {
                return GetValue(() => this.DisablePDFConverterCheckBox);
            }
            set
            {
                SetValue(() => this.DisablePDFConverterCheckBox, value);
            }
        }

        public bool EnablePDFConverterLabel
        {
            get
            {
                return GetValue(() => this.EnablePDFConverterLabel);
            }
            set
            {
                SetValue(() => this.EnablePDFConverterLabel, value);
            }
        }

        public string OfflineHelp
        {
            get
            {
                return GetValue(() => this.OfflineHelp);
            }
            set
            {
                SetValue(() => this.OfflineHelp, value);
            }
        }

        public bool InstallOfflineHelp
        {
            get
            {
                return GetValue(() => this.InstallOfflineHelp);
            }
            set
            {
                // INSTALLOFFLINEHELP uses the same "1"/"0" encoding; the constructor reads it back
                // from the bundle.
                WriteVariableToBundle("INSTALLOFFLINEHELP", value ? "1" : "0");
                SetValue(() => this.InstallOfflineHelp, value);
            }
        }

        public string LicenseChoiceText
        {
            get
            {
                return GetValue(() => this.LicenseChoiceText);
            }
            set
            {
                SetValue(() => this.LicenseChoiceText, value);
            }
        }

        public string AlreadyInstalled
        {
            get
            {
                return GetValue(() => this.AlreadyInstalled);
            }
            set
            {
                SetValue(() => this.AlreadyInstalled, value);
            }
        }

        public OptionsViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
            // The Next button starts disabled; only EnableNextButtonCommand enables it.
            this.NextButtonEnabled = false;
            this.Title = "Options_Title";
            this.ExperienceImprovement = "Options_ExperienceImprovement";
            this.AdditionalSoftware = "Options_AdditionalSoftware";
            this.OfflineHelp = "Options_OfflineHelp";

            // The localized strings overwrite the key names assigned just above. After
            // construction, Title, ExperienceImprovement, AdditionalSoftware and OfflineHelp hold
            // text from LocalizationReader rather than the keys.
            this.ButtonCancelText = this.LocalizationReader.GetString("Button_Cancel");
            this.ButtonPreviousText = this.LocalizationReader.GetString("Button_Previous");
            this.Title = this.LocalizationReader.GetString("Options_Title");
            this.ExperienceImprovement = this.LocalizationReader.GetString("Options_ExperienceImprovement");
            this.AdditionalSoftware = this.LocalizationReader.GetString("Options_AdditionalSoftware");
            this.OfflineHelp = this.LocalizationReader.GetString("Options_OfflineHelp");

            // Only an exact "1" counts as true; a missing (null) or any other value gives false.
            // These assignments run through the setters, so the value is written back. For
            // example, an unset INSTALLOFFLINEHELP ends up as "0" in the bundle.
            this.InstallOfflineHelp = String.Equals(this.ReadVariableFromBundle("INSTALLOFFLINEHELP"), "1", StringComparison.InvariantCulture);
            this.ExperienceImprovementEnabled = String.Equals(this.ReadVariableFromBundle("HEIP"), "1", StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Chains to the main constructor with a null MainWindowViewModel, so the same label and
        /// bundle initialization still runs.
        /// </summary>
        public OptionsViewModel() : this(null)
        {
        }

        /// <summary>
        /// Returns true for passive mode, and OnSilentMode below does the same; how the result is
        /// used is decided by the base page logic.
        /// </summary>
        public override bool OnPassiveMode()
        {
            return true;
        }

        public override bool OnSilentMode()
        {
            return true;
        }
    }
}
