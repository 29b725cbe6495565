/*
 * Runs an installer page where the user picks how the product is licensed, records that choice and
 * its connection fields in installer bundle variables, and checks the license before moving on.
 * The constructor reads the bundle's LICENSETYPE. Unless it is "HULL", CreateLicenseJson then
 * either preselects an option from an existing License.json or builds that file from registry
 * values with bundle fallbacks. ValidateLicense runs DoLicenseValidation, which calls a proxied
 * LicensingUtils for the checked option and then advances with NextCommand or shows a localized
 * error. IsAlreadyLicensed, reached from validation and from OnBeforeShowPage, writes any valid
 * license's data back to License.json and the bundle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Bootstrapper;
using Microsoft.Win32;
using Xeam.Base.MVVM;
using Xeam.VisualInstaller;
using Castle.DynamicProxy;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Xeam.VisualInstaller.Localization;

namespace Bootstrapper.Ui
{
/// <summary>
/// Most page state sits in base-class GetValue/SetValue slots. The LicenseValue* getters are
/// different: they read bundle variables directly, so those fields show whatever was last written
/// to the bundle.
/// </summary>
public class LicenseChoiceViewModel : Xeam.VisualInstaller.PageViewModelBase
{
	#region Properties
	/// <summary>
	/// Codes 1 and 3 match the IsPcDmisLicenseDateValid values that IsAlreadyLicensed tests for a
	/// valid and an expired license.
	/// </summary>
	private const int LICENSE_VALID = 1;
	private const int LICENSE_NOT_FOUND = 2;
	private const int LICENSE_EXPIRED = 3;

	/// <summary>
	/// Captions are filled from LocalizationReader in the constructor.
	/// </summary>
	public string ButtonCancelText { get => GetValue(() => this.ButtonCancelText); set => SetValue(() => this.ButtonCancelText, value); }
	public string ButtonPreviousText { get => GetValue(() => this.ButtonPreviousText); set => SetValue(() => this.ButtonPreviousText, value); }


	/// <summary>
	/// Starts false in the constructor. The option setters and the entitlement and license-server
	/// setters turn it on once the chosen option has what it needs.
	/// </summary>
	public bool NextButtonEnabled { get => GetValue(() => this.NextButtonEnabled); set => SetValue(() => this.NextButtonEnabled, value); }


	public string Title { get => GetValue(() => Title); set => SetValue(() => Title, value); }
	public string TypeLMS { get => GetValue(() => TypeLMS); set => SetValue(() => TypeLMS, value); }
	/// <summary>
	/// Checking this option writes LICENSETYPE "LMSEntitlement" before the flag is stored.
	/// Unchecking it never changes LICENSETYPE; the next option set to true overwrites it.
	/// </summary>
	public bool TypeLMSChecked
	{
		get => GetValue(() => TypeLMSChecked);
		set
		{
			if (value)
            {
				WriteVariableToBundle("LICENSETYPE", "LMSEntitlement", false);
			}

			SetValue(() => TypeLMSChecked, value);

			if (value)
            {
				// Next is enabled here only if an entitlement id is already in the bundle. With
				// none, Next stays as it was until LicenseValueEntitlementId's setter enables it.
				if (!string.IsNullOrEmpty(LicenseValueEntitlementId))
				{
					NextButtonEnabled = true;
					WriteVariableToBundle("USELMSLICENSING", "1", false);
				}
			}
			else
			{
				// Unchecking disables Next only when none of the other three options is checked,
				// so moving the choice to another option that already enabled Next keeps it
				// enabled.
				if (!TypeLicenseServerChecked && !TypeHASPChecked && !TypeHULLChecked)
					NextButtonEnabled = false;
			}
		}
	}
	public string TypeLicenseServer { get => GetValue(() => TypeLicenseServer); set => SetValue(() => TypeLicenseServer, value); }
	/// <summary>
	/// Unlike TypeLMSChecked, unchecking this option leaves Next alone. Only a true value is acted
	/// on.
	/// </summary>
	public bool TypeLicenseServerChecked
	{
		get => GetValue(() => TypeLicenseServerChecked);
		set
		{
			if (value)
			{
				WriteVariableToBundle("LICENSETYPE", "LMSLicenseServer", false);
			}

			SetValue(() => TypeLicenseServerChecked, value);

			if (value)
            {
				if(!string.IsNullOrEmpty(LicenseValueLicenseServer))
                {
					NextButtonEnabled = true;
					WriteVariableToBundle("USELMSLICENSING", "1", false);
                }
				else
                {
					// With no server list yet, checking this option disables Next unless another
					// option flag is still true.
					if (!TypeLMSChecked && !TypeHASPChecked && !TypeHULLChecked)
						NextButtonEnabled = false;
				}
			}
		}
	}
	public string TypeHASP { get => GetValue(() => TypeHASP); set => SetValue(() => TypeHASP, value); }
	/// <summary>
	/// These options need no typed-in field, so checking one enables Next at once and writes an
	/// empty USELMSLICENSING. Unchecking leaves both the bundle and Next unchanged.
	/// </summary>
	public bool TypeHASPChecked
	{
		get => GetValue(() => TypeHASPChecked);
		set
		{
			if (value)
			{
				WriteVariableToBundle("LICENSETYPE", "HASP", false);
                WriteVariableToBundle("USELMSLICENSING", "", false);
			}

			SetValue(() => TypeHASPChecked, value);

			if (value)
				NextButtonEnabled = true;

		}
	}

	public string TypeHULL { get => GetValue(() => TypeHULL); set => SetValue(() => TypeHULL, value); }
	/// <summary>
	/// Behaves like TypeHASPChecked but writes LICENSETYPE "HULL".
	/// </summary>
	public bool TypeHULLChecked
	{
		get => GetValue(() => TypeHULLChecked);
		set
		{
            if (value)
            {
				WriteVariableToBundle("LICENSETYPE", "HULL", false);
				WriteVariableToBundle("USELMSLICENSING", "", false);
			}

			SetValue(() => TypeHULLChecked, value);

			if (value)
				NextButtonEnabled = true;

		}
	}

	public string EntitlementID { get => GetValue(() => EntitlementID); set => SetValue(() => EntitlementID, value); }
	public string URL { get => GetValue(() => URL); set => SetValue(() => URL, value); }
	public string ProxyLabel { get => GetValue(() => ProxyLabel); set => SetValue(() => ProxyLabel, value); }
	public string ProxyHost { get => GetValue(() => ProxyHost); set => SetValue(() => ProxyHost, value); }
	/// <summary>
	/// Name of the bundle variable that LicenseValueProxyHost reads and writes.
	/// </summary>
	public string RegistryLicenseValueProxyHost => "LMSPROXYHOST";
	/// <summary>
	/// The setter writes the same bundle variable twice, because RegistryLicenseValueProxyHost
	/// equals "LMSPROXYHOST". The value given to SetValue is not what the getter returns; the
	/// getter reads the bundle.
	/// </summary>
	public string LicenseValueProxyHost
	{
		get => ReadVariableFromBundle(RegistryLicenseValueProxyHost);
		set
		{
			WriteVariableToBundle("LMSPROXYHOST", value, false);
			WriteVariableToBundle(RegistryLicenseValueProxyHost, value, false);
			SetValue(() => LicenseValueProxyHost, value);
		}
	}

	public string ProxyHostExample { get => GetValue(() => ProxyHostExample); set => SetValue(() => ProxyHostExample, value); }
	public string ProxyUsername { get => GetValue(() => ProxyUsername); set => SetValue(() => ProxyUsername, value); }
	public string RegistryLicenseValueProxyUsername => "LMSPROXYUSERNAME";
	public string LicenseValueProxyUsername
	{
		get => ReadVariableFromBundle(RegistryLicenseValueProxyUsername);
		set
		{
			WriteVariableToBundle("LMSPROXYUSERNAME", value, false);
			WriteVariableToBundle(RegistryLicenseValueProxyUsername, value, false);
			SetValue(() => LicenseValueProxyUsername, value);
		}
	}

	public string ProxyPassword { get => GetValue(() => ProxyPassword); set => SetValue(() => ProxyPassword, value); }

    public string RegistryLicenseValueProxyPassword => "LMSPROXYPASSWORD";
    /// <summary>
    /// The setter stores Encrypt(value), so the getter returns the encoded text, e.g. "abc" is
    /// stored and read back as "YWJj". A null value makes Encrypt throw before anything is stored.
    /// </summary>
    public string LicenseValueProxyPassword
	{
		get => ReadVariableFromBundle(RegistryLicenseValueProxyPassword);
		set
		{
			WriteVariableToBundle(RegistryLicenseValueProxyPassword, Encrypt(value), false);
			SetValue(() => LicenseValueProxyPassword, value);
		}
	}

	public string LicenseServer { get => GetValue(() => LicenseServer); set => SetValue(() => LicenseServer, value); }
	public string LicenseServerExample { get => GetValue(() => LicenseServerExample); set => SetValue(() => LicenseServerExample, value); }

	public string RegistryLicenseValueEntitlementId => "LMSENTITLEMENTID";
	/// <summary>
	/// Besides storing the id, the setter enables Next exactly when the id is non-empty. It also
	/// sets USELMSLICENSING to "1", whichever option is checked.
	/// </summary>
	public string LicenseValueEntitlementId
	{
		get => ReadVariableFromBundle(RegistryLicenseValueEntitlementId);
		set
		{
			WriteVariableToBundle("LMSENTITLEMENTID", value, false);
			WriteVariableToBundle(RegistryLicenseValueEntitlementId, value, false);
			SetValue(() => LicenseValueEntitlementId, value);
			// A null value throws NullReferenceException here, after both bundle writes have
			// already happened.
			NextButtonEnabled = value.Length > 0;
			WriteVariableToBundle("USELMSLICENSING", "1", false);
		}
	}

	public string RegistryLicenseValueURL => "LMSURLTOFNOSERVICES";
	/// <summary>
	/// Stores the service URL only; it does not affect Next or USELMSLICENSING.
	/// </summary>
	public string LicenseValueURL
	{
		get => ReadVariableFromBundle(RegistryLicenseValueURL);
		set
        { 
			WriteVariableToBundle("LMSURLTOFNOSERVICES", value, false);
			WriteVariableToBundle(RegistryLicenseValueURL, value, false);
			SetValue(() => LicenseValueURL, value);
		}
	}

	public string RegistryLicenseValueLicenseServer => "LMSLICENSESERVERS";
	/// <summary>
	/// Mirrors LicenseValueEntitlementId: writes LMSLICENSESERVERS, enables Next only for a
	/// non-empty list, and sets USELMSLICENSING to "1". A null value throws at the Length check.
	/// </summary>
	public string LicenseValueLicenseServer
	{
		get => ReadVariableFromBundle(RegistryLicenseValueLicenseServer);
		set
		{
			WriteVariableToBundle("LMSLICENSESERVERS", value, false);
			WriteVariableToBundle(RegistryLicenseValueLicenseServer, value, false);
			SetValue(() => LicenseValueLicenseServer, value);
			NextButtonEnabled = value.Length > 0;
			WriteVariableToBundle("USELMSLICENSING", "1", false);
		}
	}

	public string ErrorMessage { get => GetValue(() => ErrorMessage); set => SetValue(() => ErrorMessage, value); }

	/// <summary>
	/// Only a true value writes LICENSETYPE "HULL". It does not touch Next or the option flags.
	/// </summary>
	public bool LicenseTypeIsHULL
	{
		get => GetValue(() => LicenseTypeIsHULL);
		set
		{
			if (value)
				WriteVariableToBundle("LICENSETYPE", "HULL", false);

			SetValue(() => LicenseTypeIsHULL, value);
		}
	}

	#endregion

	#region Commands

	/// <summary>
	/// Each read of the property builds a new RelayCommand.
	/// </summary>
	public ICommand EnableNextButtonCommand => new RelayCommand((param) =>
	{
		NextButtonEnabled = true;
	});

	/// <summary>
	/// DoLicenseValidation returns 0 on success, and only then does the page advance. Any other
	/// code keeps the page and replaces whatever ErrorMessage IsAlreadyLicensed may have set during
	/// validation.
	/// </summary>
	public ICommand ValidateLicense => new RelayCommand((param) =>
	{
		int ifLicenseIsValid = DoLicenseValidation();
		if (ifLicenseIsValid == 0)
        {
			NextCommand.Execute(null);
		}
		else
        {
			// The message follows the checked option. The last branch covers "HASP", "HULL" and no
			// option checked.
			if (TypeLMSChecked)
				ErrorMessage = LocalizationReader.GetString("LicenseChoice_CouldNotActivateLicense");
			else if(TypeLicenseServerChecked)
				ErrorMessage = LocalizationReader.GetString("LicenseChoice_CouldNotCommunicateWithLicenseServer");
			else
				ErrorMessage = LocalizationReader.GetString("LicenseChoice_HaspLicenseNotValid");
		}
	});

	#endregion

	/// <summary>
	/// Copies the license's feature values into bundle variables, each formatted with ToString. The
	/// LMS branch of IsAlreadyLicensed, the license-server branch of DoLicenseValidation and the
	/// local-license branch of IsAlreadyLicensed all call it after UpdateLicenseJson.
	/// </summary>
	private void SaveVariablesToBundle(LicenseInformation licenseInfo)
    {
		WriteVariableToBundle("WIX_ONLINEINTERFACE", licenseInfo.MaskedOnlineInterface.ToString(), false);
		WriteVariableToBundle("WIX_VISIONTYPE", licenseInfo.MaskedVisionInterface.ToString(), false);
		WriteVariableToBundle("WIX_LASERTYPE", licenseInfo.MaskedLaserInterface.ToString(), false);
		WriteVariableToBundle("WIX_OFFLINEINTERFACE", licenseInfo.IsOfflineEnabled.ToString(), false);
		WriteVariableToBundle("WIX_PORTABLEOFFLINE", licenseInfo.IsPortableOffline.ToString(), false);
		WriteVariableToBundle("WIX_ISREMOTEPANELENABLED", licenseInfo.IsRemotePanelEnabled.ToString(), false);
		WriteVariableToBundle("WIX_ISCNCENABLED", licenseInfo.IsCncEnabled.ToString(), false);
		WriteVariableToBundle("ONLINESHORTCUTARGUMENTS", licenseInfo.OnlineShortcutArguments, false);
		WriteVariableToBundle("OFFLINESHORTCUTARGUMENTS", licenseInfo.OfflineShortcutArguments, false);
		WriteVariableToBundle("OPERATORSHORTCUTARGUMENTS", licenseInfo.OperatorShortcutArguments, false);
		WriteVariableToBundle("WIX_ISPCDMISLICENSEDATEVALID", licenseInfo.IsPcDmisLicenseDateValid.ToString(), false);
		WriteVariableToBundle("WIX_PCDMISCONFIGURATION", licenseInfo.PcdmisConfiguration.ToString(), false);
		// This variable always gets the fixed argument "/envfile", whatever the license says.
		WriteVariableToBundle("ENVIRONMENTSHORTCUTARGUMENTS", "/envfile", false);
	}

    #region License Validation
    /// <summary>
    /// Returns 0 for success and non-zero otherwise. The branch is picked by the checked option,
    /// testing LMS first, then license server, with everything else falling to the driver-install
    /// branch.
    /// </summary>
    private int DoLicenseValidation()
    {
		int result = 0;
		LicenseInformation licenseInfo = new LicenseInformation();

		if (TypeLMSChecked)
        {
			// Each branch builds a Castle DynamicProxy class proxy, so ProcessInterceptor runs
			// around the virtual LicensingUtils calls made through it.
			var proxyGenerator = new ProxyGenerator();
			var _licensingUtils = proxyGenerator.CreateClassProxy<LicensingUtils>(new ProcessInterceptor());
			// A non-zero activation code is returned unchanged. A zero code is only kept if
			// IsAlreadyLicensed then finds a valid license, otherwise it becomes 1.
			result = _licensingUtils.PerformActivation(LicenseValueEntitlementId, LicenseValueURL, LicenseValueProxyHost, LicenseValueProxyUsername, LicenseValueProxyPassword);
			if(result == 0)
				result = IsAlreadyLicensed(LocalizationReader) ? 0 : 1;
		}
        else if (TypeLicenseServerChecked)
		{
			var proxyGenerator = new ProxyGenerator();
			var _licensingUtils = proxyGenerator.CreateClassProxy<LicensingUtils>(new ProcessInterceptor());
			licenseInfo = _licensingUtils.CommunicateWithLicenseServers(LicenseValueLicenseServer);
			// A returned configuration of 0 counts as failure, so neither License.json nor the
			// bundle is updated.
			if(licenseInfo.PcdmisConfiguration == 0)
            {
				result = 1;
            }

			if(result == 0)
            {
				// Called with isHasp false, so UseLMSLicensing is written as "1".
				UpdateLicenseJson(licenseInfo);
				SaveVariablesToBundle(licenseInfo);
			}
		}
		else
        {
			var proxyGenerator = new ProxyGenerator();
			var _licensingUtils = proxyGenerator.CreateClassProxy<LicensingUtils>(new ProcessInterceptor());
			// The driver install's return code is not folded into the result. Success depends only
			// on IsAlreadyLicensed.
			int installDriverError = _licensingUtils.InstallHaspDriver();
            result = IsAlreadyLicensed(LocalizationReader) ? 0 : 1;
		}

		return result;
	}

	/// <summary>
	/// Changes an existing License.json only. If the file is missing, the folder is still created
	/// but nothing is written. Each UpdateSetting call reads, edits and rewrites the whole file, so
	/// the eight settings below take eight full round trips.
	/// </summary>
	private void UpdateLicenseJson(LicenseInformation licenseInfo, bool isHasp = false)
    {
		try
        {
			// The folder name depends on the PRODUCT_VERSION_NAME bundle variable, so it must be
			// set before this runs; CreateLicenseJson and UpdateSetting must resolve the same
			// path.
			string folderPath = @"C:\ProgramData\Hexagon\PC-DMIS\" + ReadVariableFromBundle("PRODUCT_VERSION_NAME") + @"\";
			if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
			string fileName = folderPath + @"License.json";
			if (File.Exists(fileName))
			{
				// isHasp selects "0" and the default selects "1"; the value is copied into all
				// five DefaultValues slots.
				Setting mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "UseLMSLicensing",
					SearchKey = "LicensingUseLMSLicensing",
					GuidEntry = "1d23cdf5-825a-482a-82ee-c9e731ad3905",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = isHasp ? "0" : "1",
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { isHasp ? "0" : "1", isHasp ? "0" : "1", isHasp ? "0" : "1", isHasp ? "0" : "1", isHasp ? "0" : "1" }
				};
				UpdateSetting(fileName, mySettings);

				mySettings = new Setting
                {
					Section = "Licensing",
					Entry = "CustomerProxyHost",
					SearchKey = "LicensingCustomerProxyHost",
					GuidEntry = "1a23a076-6982-4745-a83f-3b5d07ca2c1a",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = LicenseValueProxyHost,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { LicenseValueProxyHost, LicenseValueProxyHost, LicenseValueProxyHost, LicenseValueProxyHost, LicenseValueProxyHost }
				};
				UpdateSetting(fileName, mySettings);

				// Reads the proxy password from the bundle, so a password set through
				// LicenseValueProxyPassword arrives here in its Encrypt form.
				mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "CustomerProxyPassword",
					SearchKey = "LicensingCustomerProxyPassword",
					GuidEntry = "c395d490-21d5-4605-b345-19cd697df9c9",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = LicenseValueProxyPassword,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { LicenseValueProxyPassword, LicenseValueProxyPassword, LicenseValueProxyPassword, LicenseValueProxyPassword, LicenseValueProxyPassword }
				};
				UpdateSetting(fileName, mySettings);

				mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "CustomerProxyUsername",
					SearchKey = "LicensingCustomerProxyUsername",
					GuidEntry = "510fe8b7-e10f-46a2-bc08-26864e75e592",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = LicenseValueProxyUsername,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { LicenseValueProxyUsername, LicenseValueProxyUsername, LicenseValueProxyUsername, LicenseValueProxyUsername, LicenseValueProxyUsername }
				};
				UpdateSetting(fileName, mySettings);

				mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "LmsLicenseServers",
					SearchKey = "LicensingLmsLicenseServers",
					GuidEntry = "d76c5435-72b8-46b3-8fb6-875af13a8b26",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = LicenseValueLicenseServer,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { LicenseValueLicenseServer, LicenseValueLicenseServer, LicenseValueLicenseServer, LicenseValueLicenseServer, LicenseValueLicenseServer }
				};
				UpdateSetting(fileName, mySettings);

				mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "UrlToFnoServices",
					SearchKey = "LicensingUrlToFnoServices",
					GuidEntry = "0a7633aa-0a75-43d4-9de5-b0003a61a980",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = LicenseValueURL,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { LicenseValueURL, LicenseValueURL, LicenseValueURL, LicenseValueURL, LicenseValueURL }
				};
				UpdateSetting(fileName, mySettings);

				// The reminder setting receives the license's PcdmisSmaDate.
				mySettings = new Setting
				{
					Section = "Licensing",
					Entry = "LastEvaluationLicenseExpirationReminder",
					SearchKey = "LicensingLastEvaluationLicenseExpirationReminder",
					GuidEntry = "49b6079d-07cf-460b-94a0-68e242186d7d",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.String,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = licenseInfo.PcdmisSmaDate,
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { licenseInfo.PcdmisSmaDate, licenseInfo.PcdmisSmaDate, licenseInfo.PcdmisSmaDate, licenseInfo.PcdmisSmaDate, licenseInfo.PcdmisSmaDate }
				};
				UpdateSetting(fileName, mySettings);

				mySettings = new Setting
				{
					Section = "Settings",
					Entry = "MigratedSettings",
					SearchKey = "SettingsMigratedSettings",
					GuidEntry = "6E35A219-30F5-423D-BAD8-AC7B60735A6C",
					Description = null,
					DisplayValue = null,
					DataType = DataTypes.DWord,
					AccessLevel = AccessLevel.Administrator,
					Group = Group.Machine,
					IsEnabled = true,
					Units = null,
					OriginalValue = "1",
					MaxAllowedValue = null,
					MinAllowedValue = null,
					DefaultValues = new string[] { "1", "1", "1", "1", "1" }
				};
				UpdateSetting(fileName, mySettings);
			}
		}
		catch (Exception exc)
        {
			// Any exception ends the sequence. Settings already written by earlier UpdateSetting
			// calls stay in the file.
			Console.WriteLine(exc);
		}
	}

	/// <summary>
	/// Tries the local license first, then the online one, and returns true only for a status of 1.
	/// On success it writes the license data to License.json and the bundle, and on failure it sets
	/// ErrorMessage. The localizationReader parameter is not read; the LocalizationReader property
	/// is used.
	/// </summary>
	public bool IsAlreadyLicensed(LocalizationReader localizationReader)
	{
		bool result = false;
		// Starts true, so if ReadLicense throws before the first status is read, the expired
		// message is shown with an empty date.
		bool licenseExpired = true;
		string expirationDate = "";

		LicenseInformation licenseInfo = new LicenseInformation();
		LicenseInformation licenseInfoLMS = new LicenseInformation();
		try
		{
			var proxyGenerator = new ProxyGenerator();
			var _licensingUtils = proxyGenerator.CreateClassProxy<LicensingUtils>(new ProcessInterceptor());
			// Status 1 means a valid license and 3 an expired one, whose PcdmisSmaDate is kept for
			// the message.
			licenseInfo = _licensingUtils.ReadLicense(false, "", "");
			result = licenseInfo.IsPcDmisLicenseDateValid == 1;
			licenseExpired = licenseInfo.IsPcDmisLicenseDateValid == 3;
			if (licenseExpired)
			{
				expirationDate = licenseInfo.PcdmisSmaDate;
			}

			// The online read replaces both the result and the expired flag. Example: local status
			// 3 with a date, online status 2, gives licenseExpired false and the "no license
			// found" message, not the expired one.
			if (!result)
            {				
				licenseInfoLMS = _licensingUtils.ReadLicense(true, "", "https://licensing.vendor.example/flexnet/services/");
				result = licenseInfoLMS.IsPcDmisLicenseDateValid == 1;
				if (result)
				{
					UpdateLicenseJson(licenseInfoLMS);
					// Unlike the local branch, a valid online license also sets USELMSLICENSING to
					// "1".
					WriteVariableToBundle("USELMSLICENSING", "1", false);
					SaveVariablesToBundle(licenseInfoLMS);
				}
				licenseExpired = licenseInfoLMS.IsPcDmisLicenseDateValid == 3;
				if (licenseExpired)
				{
					expirationDate = licenseInfoLMS.PcdmisSmaDate;
				}
			}
            else
            {
				// A valid local license writes UseLMSLicensing "0" through isHasp true. The
				// USELMSLICENSING bundle variable is left as it was.
				UpdateLicenseJson(licenseInfo, true);
				SaveVariablesToBundle(licenseInfo);
			}
		}
		catch (Exception exc)
        {
			Console.WriteLine(exc);
		}

		// The expired case takes priority; the localized template's first placeholder receives
		// expirationDate.
		if (licenseExpired)
		{
			string licenseExpired_String = LocalizationReader.GetString("LicenseChoice_LicenseExpired");
			ErrorMessage = String.Format(licenseExpired_String, expirationDate);
		}
		else if (!result)
        {
			ErrorMessage = LocalizationReader.GetString("LicenseChoice_NoLicenseFound");
		}


        return result;
	}
	
    #endregion

    /// <summary>
    /// The order matters: labels first, then the option flags from LICENSETYPE, then
    /// CreateLicenseJson, which may override the flags by preselecting from License.json or
    /// registry data.
    /// </summary>
    public LicenseChoiceViewModel(MainWindowViewModel mainViewModel)
    : base(mainViewModel)
    {
        NextButtonEnabled = false;

        // Each label first gets its resource key and is then overwritten with the localized text
        // for that key.
        Title = "LicenseChoice_Title";
        TypeLMS = "LicenseChoice_TypeLMS";
        TypeLicenseServer = "LicenseChoice_TypeLicenseServer";
		TypeHASP = "LicenseChoice_TypeHASP";
        EntitlementID = "LicenseChoice_EntitlementID";
		URL = "LicenseChoice_URL";
        ProxyLabel = "LicenseChoice_ProxyIfNeeded";
        ProxyHost = "LicenseChoice_ProxyHost";
		ProxyHostExample = "LicenseChoice_ProxyHostExample";
        ProxyUsername = "LicenseChoice_ProxyUsername";
        ProxyPassword = "LicenseChoice_ProxyPassword";
        LicenseServer = "LicenseChoice_LicenseServer";
        LicenseServerExample = "LicenseChoice_LicenseServerExample";

        ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
        ButtonPreviousText = LocalizationReader.GetString("Button_Previous");

        Title = LocalizationReader.GetString("LicenseChoice_Title");
        TypeLMS = LocalizationReader.GetString("LicenseChoice_TypeLMS");
        TypeLicenseServer = LocalizationReader.GetString("LicenseChoice_TypeLicenseServer");
        TypeHASP = LocalizationReader.GetString("LicenseChoice_TypeHASP");
        EntitlementID = LocalizationReader.GetString("LicenseChoice_EntitlementID");
        URL = LocalizationReader.GetString("LicenseChoice_URL");
        ProxyLabel = LocalizationReader.GetString("LicenseChoice_ProxyIfNeeded");
        ProxyHost = LocalizationReader.GetString("LicenseChoice_ProxyHost");
		ProxyHostExample = LocalizationReader.GetString("LicenseChoice_ProxyHostExample");
		ProxyUsername = LocalizationReader.GetString("LicenseChoice_ProxyUsername");
        ProxyPassword = LocalizationReader.GetString("LicenseChoice_ProxyPassword");
        LicenseServer = LocalizationReader.GetString("LicenseChoice_LicenseServer");
        LicenseServerExample = LocalizationReader.GetString("LicenseChoice_LicenseServerExample");

		// Every setter given true writes LICENSETYPE back and may enable Next, so the flags end up
		// matching the stored type. TypeHULLChecked is not set here.
		TypeLMSChecked = string.IsNullOrEmpty(ReadVariableFromBundle("LICENSETYPE"));
		TypeLMSChecked = string.Equals(ReadVariableFromBundle("LICENSETYPE"), "LMSEntitlement", StringComparison.InvariantCulture);
		TypeLicenseServerChecked = string.Equals(ReadVariableFromBundle("LICENSETYPE"), "LMSLicenseServer", StringComparison.InvariantCulture);
		TypeHASPChecked = string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HASP", StringComparison.InvariantCulture);

		// For "HULL" no License.json is read or created, and no option is preselected from it.
		if (!string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture))
        {
			CreateLicenseJson();
        }
	}

	/// <summary>
	/// Has three paths. If License.json exists and is non-empty, it only preselects an option from
	/// the file's values. If the file exists but is empty, it does nothing. If there is no file, it
	/// gathers values from the registry with bundle fallbacks, writes them to the bundle,
	/// preselects, and creates the file. Exceptions are printed and swallowed.
	/// </summary>
	private void CreateLicenseJson()
    {
		try
        {
			string folderPath = @"C:\ProgramData\Hexagon\PC-DMIS\" + ReadVariableFromBundle("PRODUCT_VERSION_NAME") + @"\";
			if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
			string fileName = folderPath + @"License.json";
			if (File.Exists(fileName))
			{
				string existingLmsLicenseServer = string.Empty;
                string existingLicenseType = string.Empty;
				var options = new JsonSerializerSettings
				{
					Formatting = Newtonsoft.Json.Formatting.Indented,
					Converters = { new Newtonsoft.Json.Converters.StringEnumConverter() }
				};
				string txt = File.ReadAllText(fileName);
				if (txt.Length > 0)
				{
					var existingSettings = JsonConvert.DeserializeObject<List<Setting>>(txt, options);
					// SearchKey is matched case-insensitively, as UpdateSetting does.
					var lmsSetting = existingSettings.Find(x => x.SearchKey.Equals("LicensingLmsLicenseServers", StringComparison.InvariantCultureIgnoreCase));
					if (lmsSetting != null)
					{
						// Slot 0 is taken as the value; this class writes the same value into all
						// five slots.
						existingLmsLicenseServer = lmsSetting.DefaultValues[0];
					}

					if(!string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture))
					{
						var licenseTypeSetting = existingSettings.Find(x => x.SearchKey.Equals("LicensingLicenseType", StringComparison.InvariantCultureIgnoreCase));
						if (licenseTypeSetting != null && !licenseTypeSetting.DefaultValues.Equals("HULL"))
						{
							existingLicenseType = licenseTypeSetting.DefaultValues[0];
						}                        
					}
					else
                    {
						existingLicenseType = "HULL";
                    }

					// A non-empty server list wins over the license type when preselecting (see
					// licenseChoiceInitialValues).
					licenseChoiceInitialValues(existingLmsLicenseServer, existingLicenseType);
				}

				return;
			}
			string softwareKey = string.Empty;
			// The last subkey name containing any digit wins, in GetSubKeyNames order. Example:
			// "2023.1", "Common", "2024.1" gives "2024.1". With no such subkey, softwareKey stays
			// empty.
			RegistryKey localMachineKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Hexagon\PC-DMIS");
			if (localMachineKey != null && localMachineKey.SubKeyCount > 0)
            {
				foreach (string subkey in localMachineKey.GetSubKeyNames())
				{
					if (subkey.Any(c => Char.IsDigit(c))) softwareKey = subkey;
				}				
            }

			var LicensingKey = @"SOFTWARE\Hexagon\PC-DMIS\" + softwareKey + @"\Licensing\";
			// The 32-bit registry view makes this path resolve to the same WOW6432Node area
			// enumerated above. The key is opened writable, so a user without write access gets an
			// exception here and no file is created.
			var registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
			var myKey = registryKey.OpenSubKey(LicensingKey, true) != null ? registryKey.OpenSubKey(LicensingKey, true) : null;
			// Each value comes from the registry when present and non-empty, otherwise from the
			// matching bundle variable.
			string useLms = myKey != null && myKey.GetValue("UseLMSLicensing") != null && !string.IsNullOrEmpty(myKey.GetValue("UseLMSLicensing").ToString()) ? myKey.GetValue("UseLMSLicensing").ToString() : ReadVariableFromBundle("USELMSLICENSING");
			// A bundle LICENSETYPE of "HULL" makes the registry's LicenseType be ignored in favour
			// of the bundle value.
			string licenseType = myKey != null && myKey.GetValue("LicenseType") != null && !string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture) && !string.IsNullOrEmpty(myKey.GetValue("LicenseType").ToString()) ? myKey.GetValue("LicenseType").ToString() : ReadVariableFromBundle("LICENSETYPE");
			string entitlementID = myKey != null && myKey.GetValue("EntitlementId") != null && !string.IsNullOrEmpty(myKey.GetValue("EntitlementId").ToString()) ? myKey.GetValue("EntitlementId").ToString() : ReadVariableFromBundle("LMSENTITLEMENTID");
			string URL = myKey != null && myKey.GetValue("UrlToFnoServices") != null && !string.IsNullOrEmpty(myKey.GetValue("UrlToFnoServices").ToString()) ? myKey.GetValue("UrlToFnoServices").ToString() : ReadVariableFromBundle("LMSURLTOFNOSERVICES");
			string proxyHost = myKey != null && myKey.GetValue("CustomerProxyHost") != null && !string.IsNullOrEmpty(myKey.GetValue("CustomerProxyHost").ToString()) ? myKey.GetValue("CustomerProxyHost").ToString() : ReadVariableFromBundle("LMSPROXYHOST");
			string proxyUserName = myKey != null && myKey.GetValue("CustomerProxyUsername") != null && !string.IsNullOrEmpty(myKey.GetValue("CustomerProxyUsername").ToString()) ? myKey.GetValue("CustomerProxyUsername").ToString() : ReadVariableFromBundle("LMSPROXYUSERNAME");
			string proxyPassword = myKey != null && myKey.GetValue("CustomerProxyPassword") != null && !string.IsNullOrEmpty(myKey.GetValue("CustomerProxyPassword").ToString()) ? myKey.GetValue("CustomerProxyPassword").ToString() : ReadVariableFromBundle("LMSPROXYPASSWORD");
			string lmsLicenseServer = myKey != null && myKey.GetValue("LmsLicenseServers") != null && !string.IsNullOrEmpty(myKey.GetValue("LmsLicenseServers").ToString()) ? myKey.GetValue("LmsLicenseServers").ToString() : ReadVariableFromBundle("LMSLICENSESERVERS");
			// This value has no bundle fallback and becomes empty when the registry lacks it.
			string lastEvaluationLicenseExpirationReminder = myKey != null && myKey.GetValue("LastEvaluationLicenseExpirationReminder") != null && !string.IsNullOrEmpty(myKey.GetValue("LastEvaluationLicenseExpirationReminder").ToString()) ? myKey.GetValue("LastEvaluationLicenseExpirationReminder").ToString() : string.Empty;
			var settings = new List<Setting>();

			Setting mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "UseLMSLicensing",
				SearchKey = "LicensingUseLMSLicensing",
				GuidEntry = "1d23cdf5-825a-482a-82ee-c9e731ad3905",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = useLms,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { useLms, useLms, useLms, useLms, useLms }
			};

			WriteVariableToBundle("USELMSLICENSING", useLms, false);
			settings.Add(mySettings);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "LicenseType",
				SearchKey = "LicensingLicenseType",
				GuidEntry = "8a5e9c07-46f0-4cb2-9eaa-9612684661d1",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = false,
				Units = null,
				OriginalValue = licenseType,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { licenseType, licenseType, licenseType, licenseType, licenseType }
			};
			settings.Add(mySettings);

			WriteVariableToBundle("LICENSETYPE", licenseType, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "EntitlementId",
				SearchKey = "LicensingEntitlementId",
				GuidEntry = "e9565c59-6dcc-42eb-921d-a9f736277c9d",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = false,
				Units = null,
				OriginalValue = entitlementID,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { entitlementID, entitlementID, entitlementID, entitlementID, entitlementID }
			};
			settings.Add(mySettings);

			// The setter also writes USELMSLICENSING "1", replacing the useLms value written
			// above. A null entitlementID throws here, and the catch then skips writing the file.
			LicenseValueEntitlementId = entitlementID;

			WriteVariableToBundle("LMSENTITLEMENTID", entitlementID, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "CustomerProxyHost",
				SearchKey = "LicensingCustomerProxyHost",
				GuidEntry = "1a23a076-6982-4745-a83f-3b5d07ca2c1a",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = proxyHost,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { proxyHost, proxyHost, proxyHost, proxyHost, proxyHost }
			};
			settings.Add(mySettings);
			WriteVariableToBundle("LMSPROXYHOST", proxyHost, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "CustomerProxyPassword",
				SearchKey = "LicensingCustomerProxyPassword",
				GuidEntry = "c395d490-21d5-4605-b345-19cd697df9c9",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = proxyPassword,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { proxyPassword, proxyPassword, proxyPassword, proxyPassword, proxyPassword }
			};
			settings.Add(mySettings);
			// Written as read, without the Encrypt step that LicenseValueProxyPassword applies.
			WriteVariableToBundle("LMSPROXYPASSWORD", proxyPassword, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "CustomerProxyUsername",
				SearchKey = "LicensingCustomerProxyUsername",
				GuidEntry = "510fe8b7-e10f-46a2-bc08-26864e75e592",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = proxyUserName,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { proxyUserName, proxyUserName, proxyUserName, proxyUserName, proxyUserName }
			};
			settings.Add(mySettings);
			WriteVariableToBundle("LMSPROXYUSERNAME", proxyUserName, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "LmsLicenseServers",
				SearchKey = "LicensingLmsLicenseServers",
				GuidEntry = "d76c5435-72b8-46b3-8fb6-875af13a8b26",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = lmsLicenseServer,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { lmsLicenseServer, lmsLicenseServer, lmsLicenseServer, lmsLicenseServer, lmsLicenseServer }
			};
			settings.Add(mySettings);
			WriteVariableToBundle("LMSLICENSESERVERS", lmsLicenseServer, false);
			// As with the entitlement id, this setter sets USELMSLICENSING to "1" and enables Next
			// for a non-empty list.
			LicenseValueLicenseServer = lmsLicenseServer;

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "UrlToFnoServices",
				SearchKey = "LicensingUrlToFnoServices",
				GuidEntry = "0a7633aa-0a75-43d4-9de5-b0003a61a980",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = true,
				Units = null,
				OriginalValue = URL,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { URL, URL, URL, URL, URL }
			};
			settings.Add(mySettings);
			WriteVariableToBundle("LMSURLTOFNOSERVICES", URL, false);

			mySettings = new Setting
			{
				Section = "Licensing",
				Entry = "LastEvaluationLicenseExpirationReminder",
				SearchKey = "LicensingLastEvaluationLicenseExpirationReminder",
				GuidEntry = "49b6079d-07cf-460b-94a0-68e242186d7d",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.String,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = false,
				Units = null,
				OriginalValue = lastEvaluationLicenseExpirationReminder,
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { lastEvaluationLicenseExpirationReminder, lastEvaluationLicenseExpirationReminder, lastEvaluationLicenseExpirationReminder, lastEvaluationLicenseExpirationReminder, lastEvaluationLicenseExpirationReminder }
			};
			settings.Add(mySettings);
			// Unlike the other values, this bundle variable is named in mixed case, matching the
			// registry value name.
			WriteVariableToBundle("LastEvaluationLicenseExpirationReminder", lastEvaluationLicenseExpirationReminder, false);

			mySettings = new Setting
			{
				Section = "Settings",
				Entry = "MigratedSettings",
				SearchKey = "SettingsMigratedSettings",
				GuidEntry = "6E35A219-30F5-423D-BAD8-AC7B60735A6C",
				Description = null,
				DisplayValue = null,
				DataType = DataTypes.DWord,
				AccessLevel = AccessLevel.Administrator,
				Group = Group.Machine,
				IsEnabled = false,
				Units = null,
				OriginalValue = "1",
				MaxAllowedValue = null,
				MinAllowedValue = null,
				DefaultValues = new string[] { "1", "1", "1", "1", "1" }
			};
			settings.Add(mySettings);

			// Serialize and save to JSON file
			if (settings.Count > 0)
            {
				var options = new JsonSerializerSettings
				{
					Formatting = Newtonsoft.Json.Formatting.Indented,
					Converters = { new Newtonsoft.Json.Converters.StringEnumConverter() }
				};
				string convertedTxt = JsonConvert.SerializeObject(settings, options);
				// Preselection happens before the write, so if WriteAllText fails the page still
				// shows the chosen option.
				licenseChoiceInitialValues(lmsLicenseServer, licenseType);
				File.WriteAllText(fileName, convertedTxt);
			}
		}
		catch (Exception exc)
        {
			Console.WriteLine(exc);
		}		
	}

	/// <summary>
	/// Picks one option in priority order: a non-empty server list, then "HASP", then "HULL", with
	/// entitlement activation as the fallback. Only the first three enable Next here. For the
	/// fallback, Next follows whether an entitlement id is in the bundle.
	/// </summary>
	private void licenseChoiceInitialValues(string lmsLicenseServerValue, string licenseTypeValue)
    {
		if (!string.IsNullOrEmpty(lmsLicenseServerValue))
		{
			TypeLicenseServerChecked = true;
			// Stored after the flag, so this setter enables Next for the non-empty list that the
			// branch requires.
			LicenseValueLicenseServer = lmsLicenseServerValue;
			NextButtonEnabled = true;
		}
		else if (string.Equals(licenseTypeValue, "HASP", StringComparison.InvariantCulture))
		{
			TypeHASPChecked = true;
			NextButtonEnabled = true;
		}
		else if (string.Equals(licenseTypeValue, "HULL", StringComparison.InvariantCulture))
		{
			TypeHULLChecked = true;
			NextButtonEnabled = true;
		}
		else
		{
			TypeLMSChecked = true;
		}
	}

	/// <summary>
	/// Passes a null main view model to the base constructor, then replaces ErrorMessage with a
	/// fixed English text.
	/// </summary>
	public LicenseChoiceViewModel() : this(null)
	{
		ErrorMessage = "License Invalid.";
	}

	/// <summary>
	/// With no user to pick, the option comes from bundle variables in the same order as
	/// licenseChoiceInitialValues. The validation result is not examined, and the method returns
	/// true either way.
	/// </summary>
	public override bool OnPassiveMode()
	{
		if (!string.IsNullOrEmpty(ReadVariableFromBundle("LMSLICENSESERVERS")))
		{
			TypeLicenseServerChecked = true;
		}
		else if (string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HASP", StringComparison.InvariantCulture))
		{
			TypeHASPChecked = true;
		}
		else if (string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture))
		{
			TypeHULLChecked = true;
		}
		else
		{
			TypeLMSChecked = true;
		}

		DoLicenseValidation();

		return true;
	}

    /// <summary>
    /// Same selection and validation as OnPassiveMode.
    /// </summary>
    public override bool OnSilentMode()
    {
        if (!string.IsNullOrEmpty(ReadVariableFromBundle("LMSLICENSESERVERS")))
        {
            TypeLicenseServerChecked = true;
        }
        else if (string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HASP", StringComparison.InvariantCulture))
        {
            TypeHASPChecked = true;
        }
        else if (string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture))
        {
            TypeHULLChecked = true;
        }
        else
        {
            TypeLMSChecked = true;
        }

        DoLicenseValidation();

        return true;
    }

	/// <summary>
	/// Returns the Base64 form of the UTF-8 bytes, which Convert.FromBase64String reverses, e.g.
	/// "abc" becomes "YWJj". A null text throws ArgumentNullException from GetBytes.
	/// </summary>
	private static string Encrypt(string text)
	{
		var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(text);
		var encryptedText = Convert.ToBase64String(plainTextBytes);

		return encryptedText;
	}

    /// <summary>
    /// A true result means the page should be shown. "HULL" never shows it; otherwise it is shown
    /// only when no valid license is found. Deciding this runs IsAlreadyLicensed, with all its
    /// JSON, bundle and ErrorMessage side effects.
    /// </summary>
    public bool OnBeforeShowPage()
    {
		bool result;
		if (string.Equals(ReadVariableFromBundle("LICENSETYPE"), "HULL", StringComparison.InvariantCulture))
		{
			result = false;
		}
		else
        {
			result = !IsAlreadyLicensed(LocalizationReader);
		}
		return result;
	}

	/// <summary>
	/// Read-modify-write of one setting. If the path is empty or the file is missing, it does
	/// nothing.
	/// </summary>
	public void UpdateSetting(string jsonFileName, Setting setting)
	{
		if (!string.IsNullOrEmpty(jsonFileName) && File.Exists(jsonFileName))
		{
			string fileName = Path.GetFileName(jsonFileName);
			List<Setting> settings;			
			var options = new JsonSerializerSettings
			{
				Formatting = Newtonsoft.Json.Formatting.Indented,
				Converters = { new Newtonsoft.Json.Converters.StringEnumConverter() }
			};
			string txt = File.ReadAllText(jsonFileName);
			// Empty text deserializes to null, which falls through to starting a new list.
			settings = JsonConvert.DeserializeObject<List<Setting>>(txt, options);
			if (settings != null && settings.Count > 0)
			{
				// An existing entry with a null SearchKey makes this Find throw.
				var existingSetting = settings.Find(x => x.SearchKey.Equals(setting.SearchKey, StringComparison.InvariantCultureIgnoreCase));
				if (existingSetting != null)
				{
					// Only DefaultValues is replaced. The existing OriginalValue, IsEnabled and
					// other fields are kept, while an unmatched setting is appended whole.
					existingSetting.DefaultValues = setting.DefaultValues;                    
				}
				else
				{
					settings.Add(setting);
				}
			}
			else
			{
				settings = new List<Setting>();
				settings.Add(setting);
			}

			// Serialize and save to JSON file
			txt = JsonConvert.SerializeObject(settings, options);
			// The whole list is rewritten each call, so parallel callers could overwrite each
			// other's changes.
			File.WriteAllText(jsonFileName, txt);
		}

		return;
	}
}
}
