/*
 * Extends the installer's finish page so that closing it can first start an installed program
 * elevated and open a language-specific readme PDF, both found under Globals.InstallPath as set by
 * the welcome page. The readme flag is change-notifying and starts off, while the app flag is a
 * plain field that starts on. After the launch attempts, the base page's close command runs.
 */
using System;
using System.Text;
using Xeam.Base.MVVM;
using Xeam.VisualInstaller;
using System.Windows.Input;
using Xeam.VisualInstaller.Localization;

namespace Bootstrapper.Ui.IntegratedPages
{
    class MyFinishPageViewModel : FinishPageViewModel
    {
        private MainWindowViewModel mainViewModel;

        public string StartReadmeText { get; set; }

        /// <summary>
        /// A plain backing field with no change notification, unlike StartReadmeEnabled, which goes
        /// through the base GetValue/SetValue.
        /// </summary>
        private bool _startCustomAppEnabled = true;
        public bool StartCustomAppEnabled
        {
            get { return _startCustomAppEnabled; }
            set { _startCustomAppEnabled = value; }
        }

        public bool StartReadmeEnabled { get => GetValue<bool>(() => StartReadmeEnabled); set => SetValue(() => StartReadmeEnabled, value); }

        /// <summary>
        /// Chains to the other constructor with a null main view model, then overwrites the
        /// localized readme caption with a fixed string.
        /// </summary>
        public MyFinishPageViewModel() : this(null)
        {
            StartReadmeText = "Show Release Notes, BooYAA!";
        }

        public MyFinishPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            this.mainViewModel = mainViewModel;
            StartReadmeText = ((LocalizationReaderBase)LocalizationReader).GetString("FinishPage_LaunchReadme");
            StartReadmeEnabled = false;
        }

        public ICommand CloseCommand
        {
            get
            {
                // A new command is built on every read, and its can-execute always returns true.
                return new RelayCommand(param =>
                {
                    // Both launches share one try, so a failure starting the app skips the readme;
                    // the exception is only written to the console and the close still runs.
                    try
                    {
                        if (StartCustomAppEnabled == true)
                        {
                            System.Diagnostics.Process ClickOnceProcess = new System.Diagnostics.Process();
                            string finishConfigCustomAppFileName = "Inspect.exe";

                            ClickOnceProcess.StartInfo.UseShellExecute = true;
                            // With shell execute on, the runas verb asks Windows to start the
                            // program elevated.
                            ClickOnceProcess.StartInfo.Verb = "runas";

                            ClickOnceProcess.StartInfo.FileName = System.IO.Path.Combine(Globals.InstallPath, finishConfigCustomAppFileName);
                            ClickOnceProcess.Start();
                        }
                        if (StartReadmeEnabled == true)
                        {
                            System.Diagnostics.Process ReadmeProcess = new System.Diagnostics.Process();
                            // The folder name comes from the culture: de-DE gives de, so the path
                            // is InstallPath\de\Readme.pdf, while zh-TW and zh-CN map to zh-Hant
                            // and zh-Hans.
                            string lan = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-TW")
                                lan = "zh-Hant";
                            else if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN")
                                lan = "zh-Hans";
                            string readmeFinishConfigFolder = System.IO.Path.Combine(lan, "Readme.pdf");
                            ReadmeProcess.StartInfo.UseShellExecute = true;
                            ReadmeProcess.StartInfo.FileName = System.IO.Path.Combine(Globals.InstallPath, readmeFinishConfigFolder);
                            
                            ReadmeProcess.Start();
                        }
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine(e);
                    }

                    base.CloseCommand.Execute(null);
                }, param => true);
            }
        }


    }
}
