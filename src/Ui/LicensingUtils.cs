/*
 * Wraps a native helper library, InstallUtils.dll, and two external installers so licensing work
 * can run during setup. Each public licensing method loads the library itself, looks up its
 * exports by ordinal, turns them into typed delegates and frees the library before returning. The
 * native calls follow one order: the init export must return 1 before license data is read or a
 * license is activated, and de-init runs only after that success. Activation and server queries
 * first make sure a current licensing anchor service is installed, and they skip every native call
 * if that installer reports failure.
 */
using Castle.Core;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace Bootstrapper.Ui
{
    /// <summary>
    /// Passed by reference to the native license-reading export, so the declared field order and
    /// types form the native layout; reordering, retyping or resizing any field shifts every field
    /// after it.
    /// </summary>
    [Serializable]
    public struct LicenseInformation
    {
        /// <summary>
        /// Each int is a 4-byte slot in the native structure; the managed code only zeroes these,
        /// and the native export fills them.
        /// </summary>
        public int MaskedOnlineInterface;
        public int MaskedVisionInterface;
        public int MaskedLaserInterface;
        public int IsOfflineEnabled;
        public int IsRemotePanelEnabled;
        public int IsCncEnabled;
        /// <summary>
        /// ByValTStr embeds a fixed 256-character buffer inside the structure instead of a pointer;
        /// with no CharSet on the struct the default ANSI marshalling applies, and a longer managed
        /// string is cut to fit with room for the terminator.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string OnlineShortcutArguments;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string OfflineShortcutArguments;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string OperatorShortcutArguments;
        public int IsPcDmisLicenseDateValid;
        public int PcdmisConfiguration;
        public int IsProtectViewerLicensed;
        public int LmsErrorCode;
        public int HaspSerialNumber;
        public int IsHaspRequired;
        public int IsPortableOffline;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string PcdmisSmaDate;
    }

    public class LicensingUtils
    {
        /// <summary>
        /// Builds the value every reader starts from and returns unchanged when the native side is
        /// not reached: all integers zero and every string empty. The explicit empty strings matter
        /// because a default-constructed struct would leave the four string fields null.
        /// </summary>
        public static LicenseInformation GetNewLicenseInformationStruct()
        {
            LicenseInformation licenseInformation = new LicenseInformation();
            licenseInformation.MaskedOnlineInterface = 0;                           // 0
            licenseInformation.MaskedVisionInterface = 0;                           // 0
            licenseInformation.MaskedLaserInterface = 0;                            // 0
            licenseInformation.IsOfflineEnabled = 0;                                // 0
            licenseInformation.IsRemotePanelEnabled = 0;                            // 0
            licenseInformation.IsCncEnabled = 0;                                    // 0
            licenseInformation.OnlineShortcutArguments = "";                        //""
            licenseInformation.OfflineShortcutArguments = "";                       //""
            licenseInformation.OperatorShortcutArguments = "";                      //""
            licenseInformation.IsPcDmisLicenseDateValid = 0;                        // 0
            licenseInformation.PcdmisConfiguration = 0;                             // 0
            licenseInformation.IsProtectViewerLicensed = 0;                         // 0
            licenseInformation.LmsErrorCode = 0;                                    // 0
            licenseInformation.HaspSerialNumber = 0;                                // 0
            licenseInformation.IsHaspRequired = 0;
            licenseInformation.IsPortableOffline = 0;
            licenseInformation.PcdmisSmaDate = "";
            return licenseInformation;
        }        

        /// <summary>
        /// Win32 loader calls used to bind the native library at run time instead of through static
        /// imports.
        /// </summary>
        public static class NativeMethods
        {
            [DllImport("kernel32.dll")]
            public static extern IntPtr LoadLibrary(string dllToLoad);

            /// <summary>
            /// Takes a number instead of a name, so exports are found by ordinal; Win32 treats a
            /// procedure argument whose high word is zero as an ordinal. If the library's ordinals
            /// shift, a different export is bound to a delegate whose signature may not match.
            /// </summary>
            [DllImport("kernel32.dll")]
            public static extern IntPtr GetProcAddress(IntPtr hModule, ushort procedureName);

            [DllImport("kernel32.dll")]
            public static extern bool FreeLibrary(IntPtr hModule);
        }

        /// <summary>
        /// Cdecl must match the native exports so the caller cleans up the stack; the struct is
        /// marshalled in and back out through the ref parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetLicenseInformation(ref LicenseInformation licenseInformation);

        /// <summary>
        /// With CharSet.Unicode each StringBuilder is passed as a UTF-16 buffer the native side can
        /// read or write.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private delegate void UpdateUrlToFnoServices(StringBuilder urlToFnoServices);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private delegate void UpdateLmsLicenseServers(StringBuilder lmsLicenseServers);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private delegate void UpdateLmsProxyServerInfoEncoded(StringBuilder proxyServerHost, StringBuilder proxyServerUsername, StringBuilder proxyServerPassword);

        /// <summary>
        /// The bool is marshalled as a 4-byte Win32 BOOL by default. Callers treat 1 as success and
        /// anything else, such as the -1 or 0 described below, as failure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private delegate int WixCustomActionsInit(bool useLms, StringBuilder lmsLicenseServers, StringBuilder urlToFnoServices);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void WixCustomActionsDeInit();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        private delegate int ActivateNewLicense(StringBuilder eid);


        private static bool IsExistingAnchorServiceOlder()
        {
            bool isExistingAnchorServiceOlder = false;

            try
            {
                // Get version of existing service FNPLicensingService64.exe (the one in C:\Program Files\Common Files\Macrovision Shared\FlexNet Publisher)
                string programFilesCommon = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles);
                // The Common Program Files folder returned here depends on the bitness of the
                // running process.
                FileVersionInfo fileVersionInfoInstalledAnchorService = FileVersionInfo.GetVersionInfo(programFilesCommon + @"\Macrovision Shared\FlexNet Publisher\FNPLicensingService64.exe");

                // Get version of FNP_Act_Installer.dll (in the same directory as this custom action)
                FileVersionInfo fileVersionInfoFnpActInstaller = FileVersionInfo.GetVersionInfo("FNP_Act_Installer.dll");
                // The relative file name above is resolved against the current working directory,
                // not the assembly folder. Any failure in this block, such as a missing file, a
                // null ProductVersion or text Version cannot parse, lands in the catch and counts
                // as older, so installation is attempted rather than skipped.
                string installedAnchorServiceVersion = fileVersionInfoInstalledAnchorService.ProductVersion.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries)[0];
                string fnpActInstallerVersion = fileVersionInfoFnpActInstaller.ProductVersion.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries)[0];

                // Compare the two versions
                if (new Version(installedAnchorServiceVersion) < new Version(fnpActInstallerVersion))
                {
                    // Installed service is older than anchor service that we package in the msi
                    isExistingAnchorServiceOlder = true;
                }
            }
            catch (Exception)
            {
                // If the folder for anchor service doesn't exist, then we assume that the anchor service hasn't been installed
                // and will set the isExistingAnchorServiceOlder ot true
                isExistingAnchorServiceOlder = true;
            }
            return isExistingAnchorServiceOlder;
        }

        /// <summary>
        /// Runs installanchorservice.exe hidden with fixed arguments, only when the version check
        /// says so, and blocks until it exits. Returns 0 both when nothing needed installing and
        /// when the installer succeeded; callers treat any other exit code as a reason to skip the
        /// native calls.
        /// </summary>
        private static int InstallAnchorService()
        {
            int installAnchorServiceReturn = 0;

            if (IsExistingAnchorServiceOlder())
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.Arguments = "RENTEDOR PcDmis";
                info.FileName = "installanchorservice.exe";
                info.WindowStyle = ProcessWindowStyle.Hidden;
                info.CreateNoWindow = true;

                // WaitForExit has no timeout, so this call returns only when the installer process
                // ends; ExitCode is read after the wait, when it is available.
                using (Process processInsanchorservice = Process.Start(info))
                {
                    processInsanchorservice.WaitForExit();

                    installAnchorServiceReturn = processInsanchorservice.ExitCode;
                }
            }

            return installAnchorServiceReturn;
        }

        /// <summary>
        /// Runs HaspInstall.exe hidden with no arguments and returns its exit code without
        /// interpreting it; unlike the anchor service it is run unconditionally. Being virtual,
        /// like the other public operations, lets a Castle class proxy intercept it.
        /// </summary>
        public virtual int InstallHaspDriver()
        {
            int haspDriverInstallerReturn = 0;

            ProcessStartInfo infoHasp = new ProcessStartInfo();
            infoHasp.FileName = "HaspInstall.exe";
            infoHasp.WindowStyle = ProcessWindowStyle.Hidden;
            infoHasp.CreateNoWindow = true;

            using (Process procInsHasp = Process.Start(infoHasp))
            {
                procInsHasp.WaitForExit();
                haspDriverInstallerReturn = procInsHasp.ExitCode;
            }

            return haspDriverInstallerReturn;
        }

        /// <summary>
        /// Reads the current license state through the native library. A null or empty server list
        /// is passed as null rather than an empty buffer, while the services URL is always wrapped.
        /// If init does not return 1, the all-zero, empty-string struct from
        /// GetNewLicenseInformationStruct is returned as is.
        /// </summary>
        public virtual LicenseInformation ReadLicense(bool useLms, string licenseServers, string urlToFnoServices)
        {
            // Loaded at the start of each call and released before it returns, so the delegates
            // below are valid only inside this method.
            IntPtr hDll = NativeMethods.LoadLibrary(@"InstallUtils.dll");

            // read license information
            IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 16);  //string dll point 16 aprox
            GetLicenseInformation GetLicenseInformation = (GetLicenseInformation)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(GetLicenseInformation));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 19);  //string InitWixCustomActions dll point 19 aprox
            WixCustomActionsInit WixCustomActionsInit = (WixCustomActionsInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsInit));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 20);  //string WixCustomActionsDeInit dll point 20 aprox
            WixCustomActionsDeInit WixCustomActionsDeInit = (WixCustomActionsDeInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsDeInit));

            LicenseInformation licenseInformation = GetNewLicenseInformationStruct();
            int initWixCustomActionReturnValue = WixCustomActionsInit(
                useLms,
                string.IsNullOrEmpty(licenseServers) ? null : new StringBuilder(licenseServers),
                new StringBuilder(urlToFnoServices));

            // -1 (for LMS case) and 0 (for Nonlms case) mean the FNO is not available or not connected
            // or there is a problem loading licenses
            // No point in continuing reading licenses in those cases
            if (initWixCustomActionReturnValue == 1)
            {
                // The struct is filled in place through the reference; the export's int return
                // value is not used. De-init is paired only with a successful init.
                GetLicenseInformation(ref licenseInformation);
                WixCustomActionsDeInit();
            }
            // Reached on both the success and the failed-init branch.
            NativeMethods.FreeLibrary(hDll);
            return licenseInformation;
        }

        /// <summary>
        /// Despite its name this only reverses Base64: the bytes are decoded as UTF-8 text with no
        /// key involved, e.g. "YWJj" gives "abc". Text that is not valid Base64 makes
        /// Convert.FromBase64String throw FormatException.
        /// </summary>
        private string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            string decoded = Encoding.UTF8.GetString(data);
            return decoded;
        }
        /// <summary>
        /// Activates a license entitlement: ensures the anchor service, inits the native library in
        /// LMS mode with no server list, pushes the services URL and, when a proxy host is given,
        /// the proxy details, then calls the activation export. Returns that export's result, or 0
        /// when the anchor installer fails or init does not return 1, so a 0 can mean either.
        /// </summary>
        public virtual int PerformActivation(string eid, string urlToFnoServices, string proxyServerHost, string proxyServerUsername, string proxyServerPassword)
        {
            IntPtr hDll = NativeMethods.LoadLibrary(@"InstallUtils.dll");

            // get address of urlToFnoServices method inside dll
            IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 21);
            UpdateUrlToFnoServices UpdateUrlToFnoServices = (UpdateUrlToFnoServices)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(UpdateUrlToFnoServices));

            // get address of UpdateLmsProxyServerInfoEncoded method inside dll
            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 26);
            UpdateLmsProxyServerInfoEncoded UpdateLmsProxyServerInfoEncoded = (UpdateLmsProxyServerInfoEncoded)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(UpdateLmsProxyServerInfoEncoded));

            // get address of ActivateNewLicense method inside dll
            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 18);
            ActivateNewLicense ActivateNewLicense = (ActivateNewLicense)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(ActivateNewLicense));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 19);  //string InitWixCustomActions dll point 19 aprox
            WixCustomActionsInit WixCustomActionsInit = (WixCustomActionsInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsInit));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 20);  //string WixCustomActionsDeInit dll point 20 aprox
            WixCustomActionsDeInit WixCustomActionsDeInit = (WixCustomActionsDeInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsDeInit));

            int activateNewLicenseRetValue = 0;
            // Double quotes are removed, so an entitlement id typed with surrounding quotes
            // reaches the native side bare; a null eid stays null and becomes an empty
            // StringBuilder at the activation call.
            if (!String.IsNullOrEmpty(eid))
            {
                eid = eid.Replace("\"", "");
            }

            // Runs before init; a nonzero installer exit code skips every native call and the
            // method returns 0.
            int installAnchorServiceReturn = InstallAnchorService();
            if (installAnchorServiceReturn == 0)
            {
                // The URL and proxy updates are made after a successful init and before the
                // activation export.
                int initWixCustomActionReturnValue = WixCustomActionsInit(true, null, new StringBuilder(urlToFnoServices));
                if (initWixCustomActionReturnValue == 1)
                {
                    UpdateUrlToFnoServices(new StringBuilder(urlToFnoServices));
                    // Only an exactly empty host skips the proxy step; the three values are handed
                    // to the native side as given.
                    if (proxyServerHost != string.Empty)
                    {
                        UpdateLmsProxyServerInfoEncoded(new StringBuilder(proxyServerHost),
                                                        new StringBuilder(proxyServerUsername),
                                                        new StringBuilder(proxyServerPassword));
                    }
                    activateNewLicenseRetValue = ActivateNewLicense(new StringBuilder(eid));
                    // De-init follows activation only in the branch where init returned 1.
                    WixCustomActionsDeInit();
                }
            }
            NativeMethods.FreeLibrary(hDll);
            return activateNewLicenseRetValue;
        }

        /// <summary>
        /// Queries the given license servers in LMS mode against a fixed services address and
        /// returns what the native side reports. Like PerformActivation it runs the anchor
        /// installer first and returns the default struct if that fails; unlike ReadLicense, an
        /// empty server list is passed as an empty buffer, not null.
        /// </summary>
        public virtual LicenseInformation CommunicateWithLicenseServers(string lmsLicenseServers)
        {

            IntPtr hDll = NativeMethods.LoadLibrary(@"InstallUtils.dll");

            // read license information
            IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 19);
            WixCustomActionsInit WixCustomActionsInit = (WixCustomActionsInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsInit));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 20);  //string WixCustomActionsDeInit dll point 20 aprox
            WixCustomActionsDeInit WixCustomActionsDeInit = (WixCustomActionsDeInit)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(WixCustomActionsDeInit));

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(hDll, 16);  //string dll point 16 aprox
            GetLicenseInformation GetLicenseInformation = (GetLicenseInformation)Marshal.GetDelegateForFunctionPointer(
                pAddressOfFunctionToCall,
                typeof(GetLicenseInformation));

            LicenseInformation licenseInformation = GetNewLicenseInformationStruct();

            int installAnchorServiceReturn = InstallAnchorService();
            if (installAnchorServiceReturn == 0)
            {
                // useLms is always true here, and the URL argument is not taken from the caller.
                int initWixCustomActionReturnValue = WixCustomActionsInit(
                    true,
                    new StringBuilder(lmsLicenseServers),
                    new StringBuilder("https://licensing.vendor.example/flexnet/services"));

                // -1 (for LMS case) and 0 (for Nonlms case) mean the FNO is not available or not connected
                // or there is a problem loading licenses
                // No point in continuing reading licenses in those cases
                if (initWixCustomActionReturnValue == 1)
                {
                    GetLicenseInformation(ref licenseInformation);
                    WixCustomActionsDeInit();
                }
            }
            NativeMethods.FreeLibrary(hDll);
            return licenseInformation;
        }
    }
}
