/*
 * Installer page that collects the local and central data server addresses, keeps them in bundle
 * variables, and lets the user test both before moving on. The test command runs CheckServices,
 * which checks the inputs, asks CheckServiceStatus for each server in turn, and maps the numeric
 * codes from ServiceIsValid to a localized message box. ServiceIsValid probes each address through
 * two client types, trying the CoreView contract first and then the DataServer WCF client. Editing
 * either address disables Next again, so a new successful test is needed after every change.
 */
using System;
using System.Windows.Input;
using System.ServiceModel;
using Xeam.Base.UI;
using Xeam.Base.MVVM;
using Xeam.VisualInstaller;
using Xeam.VisualInstaller.Localization;
using Bootstrapper.Ui.CoreViewService;
using Bootstrapper.Ui.DataServerService;

namespace Bootstrapper.Ui
{
    /// <summary>Installer page for entering the local and central data server addresses
    /// and testing the connection to both before setup can continue.
    /// GetValue and SetValue provide simple binding
    /// </summary>
    public class ServiceSettingsPageViewModel : PageViewModelBase
    {
        #region Comments
        public string Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }
        public string PageDescription
        {
            get { return GetValue(() => PageDescription); }
            set { SetValue(() => PageDescription, value); }
        }
        #endregion //Comments

        /// <summary>
        /// Initializes a new instance of the ServiceSettingsPageViewModel class.
        /// A basic code constructor
        /// </summary>
        public ServiceSettingsPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            // Next stays disabled until a connection test through EnableNextButtonCommand
            // succeeds.
            NextButtonEnabled = false;

            // Each text property first holds its resource key and is then replaced by the
            // localized text for that key further down.
            Title = "ServiceSettingsPage_Title";

            PageDescription = "ServiceSettingsPage_Description";

            LocalServiceAddressLabel = "ServiceSettingsPage_LocalAddress";
            CentralServiceAddressLabel = "ServiceSettingsPage_CentralAddress";

            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
            ButtonTestConnectionText = LocalizationReader.GetString("Button_Test");

            Title = LocalizationReader.GetString("ServiceSettingsPage_Title");
            PageDescription = LocalizationReader.GetString("ServiceSettingsPage_Description");
            LocalServiceAddressLabel = LocalizationReader.GetString("ServiceSettingsPage_LocalAddress");
            CentralServiceAddressLabel = LocalizationReader.GetString("ServiceSettingsPage_CentralAddress");
        }

        /// <summary>
        /// Initializes a new instance of the ServiceSettingsPageViewModel class.
        /// Design constructor for design time support only
        /// </summary>
        public ServiceSettingsPageViewModel()
            : this(null)
        {

        }

        /// <summary>
        /// A new RelayCommand is built on every get; running it stores the result of CheckServices
        /// in NextButtonEnabled, so only a full success on both servers enables Next.
        /// </summary>
        public ICommand EnableNextButtonCommand
        {
            get
            {
                return new RelayCommand(param => this.
                                            NextButtonEnabled = CheckServices());
            }
        }

        public string RegistryLocalServiceAddress
        {
            get{return "DATASERVER_ADDRESS_LOCAL";}
        }

        public string LocalServiceAddress
        {
            // The value is read from the bundle variable, not from the SetValue store, so the
            // bundle is where the address actually lives.
            get { return ReadVariableFromBundle(RegistryLocalServiceAddress); }
            set
            {
                // The value is written to the bundle as well as the SetValue store so that the
                // binding is notified.
                WriteVariableToBundle("DATASERVER_ADDRESS_LOCAL", value, false);
                WriteVariableToBundle(RegistryLocalServiceAddress, value, false);
                SetValue(() => LocalServiceAddress, value);
                // Any edit invalidates an earlier successful test.
                NextButtonEnabled = false;
            }
        }
        
        public string LocalServiceAddressLabel
        {
            get { return GetValue(() => LocalServiceAddressLabel); }
            set { SetValue(() => LocalServiceAddressLabel, value); }
        }

        public string RegistryCentralServiceAddress
        {
            get { return "DATASERVER_ADDRESS_CENTRAL"; }
        }

        public string CentralServiceAddress
        {
            // As with the local address, the bundle variable is where the value actually lives.
            get {  return ReadVariableFromBundle(RegistryCentralServiceAddress);  }
            set
            {
                WriteVariableToBundle("DATASERVER_ADDRESS_CENTRAL", value, false);
                WriteVariableToBundle(RegistryCentralServiceAddress, value, false);
                SetValue(() => CentralServiceAddress, value);
                // Any edit invalidates an earlier successful test.
                NextButtonEnabled = false;
            }
        }
        public string CentralServiceAddressLabel
        {
            get { return GetValue(() => CentralServiceAddressLabel); }
            set { SetValue(() => CentralServiceAddressLabel, value); }
        }

        public string ButtonPreviousText
        {
            get { return GetValue(() => ButtonPreviousText); }
            set { SetValue(() => ButtonPreviousText, value); }
        }
        
        public string ButtonCancelText
        {
            get { return GetValue(() => ButtonCancelText); }
            set { SetValue(() => ButtonCancelText, value); }
        }

        public string ButtonTestConnectionText
        {
            get { return GetValue(() => ButtonTestConnectionText); }
            set { SetValue(() => ButtonTestConnectionText, value); }
        }

        public bool NextButtonEnabled
        {
            get { return GetValue(() => NextButtonEnabled); }
            set { SetValue(() => NextButtonEnabled, value); }
        }

        public override bool OnPassiveMode()
        {
            // Returns true without running any connection test.
            return true;
        }

        public override bool OnSilentMode()
        {
            // Returns true without running any connection test.
            return true;
        }

        /// <summary>
        /// Returns 0 on success, 1 if the local address answers with a type other than "Local", 2
        /// if the central address answers with a type other than "Master", and 3 or 4 (local or
        /// central) if the probe throws. coreView ends true when the CoreView client answered and
        /// false when the WCF client answered.
        /// </summary>
        private int ServiceIsValid(string address, bool isLocal, ref bool coreView)
        {
            CoreViewClient coreViewClient = null;
            DataServerWCFServiceClient wcfClient = null;
            try
            {
                var basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                var endpoint = new EndpointAddress(address + "/streaming");

                coreView = true;

                // Every message size and reader quota is raised to Int32.MaxValue, so size limits
                // on the reply do not make the type query fail.
                basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
                basicHttpBinding.MaxBufferPoolSize = Int32.MaxValue;
                basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                basicHttpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                basicHttpBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
                basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                basicHttpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                // TimeSpan(0, 0, 30, 0) is days, hours, minutes, seconds, so each timeout is 30
                // minutes; an unreachable host can block the page for that long.
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 0, 30, 0);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 0, 30, 0);
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 0, 30, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 0, 30, 0);

                try
                {
                    coreViewClient = new CoreViewClient(basicHttpBinding, endpoint);
                    // The expected reply depends on the role. The local address must report
                    // "Local" and the central one must report "Master".
                    if (isLocal)
                    {
                        if (coreViewClient.getDataServerType() != "Local")
                        {
                            coreViewClient.Close();
                            return 1; //Wrong Database
                        }
                    }
                    else
                    {
                        if (coreViewClient.getDataServerType() != "Master")
                        {
                            coreViewClient.Close();
                            return 2; //Wrong Database
                        }
                    }
                    coreViewClient.Close();
                    return 0; // Success
                }
                catch
                {
                    if (coreViewClient != null)
                    {
                        coreViewClient.Abort();
                    }
                }

                // A throw from this second probe reaches the outer catch, which turns it into code
                // 3 or 4.
                wcfClient = new DataServerWCFServiceClient(basicHttpBinding, endpoint);
                if (isLocal)
                {
                    if (wcfClient.getDataServerType() != "Local")
                    {
                        wcfClient.Close();
                        return 1; //Wrong Database
                    }
                }
                else
                {
                    if (wcfClient.getDataServerType() != "Master")
                    {
                        wcfClient.Close();
                        return 2; //Wrong Database
                    }
                }
                wcfClient.Close();
                // Marks that the server answered through the WCF client rather than CoreView.
                coreView = false;
                return 0; // Success
            }
            catch (Exception)
            {
                // Abort rather than Close, since the channel may be faulted.
                if (wcfClient != null)
                {
                    wcfClient.Abort();
                }
                if (isLocal)
                {
                    return 3; //Local Problem
                }
                else
                {
                    return 4; //Central Problem
                }
            }
        }

        private int CheckServiceStatus(string serviceToCheck)
        {
            bool coreView = true;
            int serviceStatus = 0;

            try
            {
                // Only the exact string "DATASERVER_LOCAL" selects the local address; any other
                // argument tests the central one.
                if (serviceToCheck == "DATASERVER_LOCAL")
                {
                    serviceStatus = ServiceIsValid(this.LocalServiceAddress, true, ref coreView);
                }
                else
                {
                    serviceStatus = ServiceIsValid(this.CentralServiceAddress, false, ref coreView);
                }
            }
            catch (Exception err)
            {
                // An exception here is only logged to the console, and serviceStatus keeps
                // whatever value it held.
                Console.WriteLine(err);
            }

            return serviceStatus;

        }



        /// <summary>
        /// Shows a message box for every outcome and returns true only when both servers answer
        /// with the expected type. The input checks run first, so no network call is made for blank
        /// or identical addresses.
        /// </summary>
        public bool CheckServices()
        {
            try
            {
                // Whitespace-only input counts as blank.
                if (String.IsNullOrWhiteSpace(this.LocalServiceAddress))
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_LocalBlankError"));
                    return false;
                }
                if (String.IsNullOrWhiteSpace(this.CentralServiceAddress))
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_CentralBlankError"));
                    return false;
                }

                // This is a plain ordinal string compare, so addresses that differ only in case or
                // a trailing slash pass this check.
                if (this.LocalServiceAddress == this.CentralServiceAddress)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_SameAddressError"));
                    return false;
                }

                // Both servers are always probed, local first, even when the local one fails; each
                // can take up to the binding timeouts.
                int localConduitStatus = CheckServiceStatus("DATASERVER_LOCAL");
                int centralConduitStatus = CheckServiceStatus("DATASERVER_CENTRAL");

                // Failures are reported in a fixed priority: local 1, then central 2, then local
                // 3, then central 4. For example, local 3 with central 2 shows the central
                // database error, because code 2 is checked before code 3.
                if (localConduitStatus == 0 && centralConduitStatus == 0)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_Success"));
                    return true; //Contitues Normal Flow
                }
                else if (localConduitStatus == 1)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_LocalDatabaseError"));
                    return false;
                }
                else if (centralConduitStatus == 2)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_CentralDatabaseError"));
                    return false;
                }
                else if (localConduitStatus == 3)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_LocalError"));
                    return false;
                }
                else if (centralConduitStatus == 4)
                {
                    MessageBox.Show(LocalizationReader.GetString("ServiceSettingsPage_CentralError"));
                    return false;
                }
                else
                {
                    // Any combination not matched above is shown as its raw local and central
                    // codes.
                    MessageBox.Show("LOCAL: " + localConduitStatus);
                    MessageBox.Show("CENTRAL: " + centralConduitStatus);
                    return false;
                }
            }
            catch (Exception err)
            {
                // Any unexpected exception is logged, shown by its message, and leaves Next
                // disabled.
                Console.WriteLine(err);
                MessageBox.Show(err.Message);
                return false;
            }
        }

    }
}
