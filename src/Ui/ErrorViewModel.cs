using Intel.Deployment.Package;
using Prism.Events;
using System;
using System.Runtime.CompilerServices;
using Bootstrapper.Core;
using Intel.Deployment.Framework;
using System.Globalization;
using System.Security.Policy;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Error View Model
    /// </summary>
    /// <seealso cref="FinishViewModel" />
    public class ErrorViewModel : FinishViewModel, IErrorViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorViewModel"/> class.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="resources">The LocalizableStrings resources.</param>
        /// <param name="wizard">The wizard.</param>
        public ErrorViewModel(IBundle bundle,
            IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            // With no status the message stays null.
            if (bundle.Status != null)
			{
				ErrorMessage = GetErrorMessage(bundle.Status.Value);
			}
		}

		#region Properties

		/// <summary>
		/// Gets the error message.
		/// </summary>
		/// <value>
		/// The error message.
		/// </value>
		public string ErrorMessage { get; }

		#endregion

		#region Methods

		#region Private Methods

		/// <summary>
		/// Gets the error message.
		/// </summary>
		/// <param name="errorCode">The error code.</param>
		/// <returns>Error message from exit code</returns>
		private string GetErrorMessage(int errorCode)
		{
			string errorMessage;
			// Keeps the low 16 bits, so an HRESULT such as 0x80070005 is also looked up as 5.
			int ec = errorCode & 0x0000FFFF;

			try
			{
				// Lookup order is the full code, then the low 16 bits, then the Windows message
				// for those bits, then the generic unknown text.
				errorMessage = GetErrorMessageResourceString(errorCode) ??
								GetErrorMessageResourceString(ec) ??
								ec.ToWin32ErrorMessage() ??
								Resources["ErrorMessage_Unknown"];

				errorMessage = FormatErrorMessage(errorCode, errorMessage);
			}
			catch (Exception ex)
			{
				Log.WriteException("Unable to retrieve error message. Error code: 0x{0:X8}", errorCode);

				Log.WriteException(ex);

				// Falls back again if resource lookup itself threw.
				try
				{
					errorMessage = Resources["ErrorMessage_Unknown"];
				}
				catch
				{
					errorMessage = null;
				}
			}

			// Covers a missing unknown-error resource so the screen always shows a code and some
			// text.
			if (string.IsNullOrWhiteSpace(errorMessage))
			{
				// No matter what, we should have at least the "Unknown error." message.
				// If not then we have missing resource (a build issue).
				errorMessage = FormatErrorMessage(errorCode, "Unknown error.");

				Log.WriteException("The \"Unknown error.\" message is missing from the build.");
			}

			return errorMessage;
		}

		/// <summary>
		/// Retrieves the error the message string from the LocalizableStrings resources.
		/// </summary>
		/// <param name="errorCode">The error code or process exit code.</param>
		/// <returns>The error message or null if not found.</returns>
		private string GetErrorMessageResourceString(int errorCode)
		{
			// Try to find int32 error code first.
			string resourceId1 = "ErrorMessage_" + errorCode;

			// Try to find just hex digits without the extra zero-filled digits.
			// e.g. 0x8080 or 0x80070003
			string resourceId2 = "ErrorMessage_0x" + errorCode.ToString("X");

			// Try to find hex digits with the zero-filled digits.
			// e.g. 0x00008080 or 0x80070003
			string resourceId3 = "ErrorMessage_0x" + errorCode.ToString("X8");

			// For 0x8080 the ids tried are "ErrorMessage_32896", "ErrorMessage_0x8080" and
			// "ErrorMessage_0x00008080".
			return Resources[resourceId1] ?? Resources[resourceId2] ?? Resources[resourceId3];
		}

		/// <summary>
		/// Formats the error message with the error code.
		/// </summary>
		/// <param name="errorCode">The error code.</param>
		/// <param name="errorMessage">The error message.</param>
		/// <returns>The formatted message or null if the error message is null or WhiteSpace.</returns>
		private string FormatErrorMessage(int errorCode, string errorMessage)
		{
			if (!string.IsNullOrWhiteSpace(errorMessage))
			{
				// Prefixes the full 8-digit code, e.g. "0x80070005 Access is denied.".
				return string.Format(CultureInfo.CurrentCulture, "0x{0:X8} {1}", errorCode, errorMessage);
			}

			return null;
		}

		#endregion

		#endregion
	}
}
