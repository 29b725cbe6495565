/*
 * Installer page exported through MEF as an IBootstrapperPage, named "LicenseChoice" and shown as
 * itself. Initialize builds a LicenseChoiceViewModel from the main window's view model and sets it
 * as the DataContext. The silent, passive and before-show hooks each forward to that view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Xeam.VisualInstaller;
using Xeam.Base.UI;
using Xeam.Base.MVVM;
using Xeam.Base;

namespace Bootstrapper.Ui
{
    ///<summary>
    /// Interaction logic for LicenseChoice.xaml
    ///</summary>
    [Export(typeof(IBootstrapperPage))]
    public partial class LicenseChoice : UserControl, IBootstrapperPage
    {
        #region Ctor
        private LicenseChoiceViewModel _model;

        public LicenseChoice()
        {
            InitializeComponent();
        }
        #endregion // Ctor

        #region IBootstrapperPage Members

        public string PageName
        {
            get { return "LicenseChoice"; }
        }

        public FrameworkElement Page
        {
            get { return this; }
        }

        /// <summary>
        /// Must run before any of the three hooks below, since _model stays null until this call.
        /// </summary>
        public void Initialize(MainWindowViewModel mainViewModel)
        {
            _model = new LicenseChoiceViewModel(mainViewModel);
            this.DataContext = _model;
        }

        public bool OnSilentInstall()
        {
            return _model.OnSilentMode();
        }

        public bool OnPassiveInstall()
        {
            return _model.OnPassiveMode();
        }

        public bool OnBeforeShowPage()
        {
            return _model.OnBeforeShowPage();
        }
        #endregion
    }
}
