using Intel.Deployment.Package;
using System.Windows;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Modal Input View Model
    /// </summary>
    public class ModalInputViewModel
    {
        /// <summary>
        /// Translates the requested button set into a count and per-button visibility for the
        /// prompt layout.
        /// </summary>
        public ModalInputViewModel(IModalInput modalInput)
        {
            Message = modalInput.Message;

            // ButtonCount counts every requested button; with none requested it stays zero and
            // every button is collapsed.
            if (modalInput.DisplayOkButton) ButtonCount++;
            if (modalInput.DisplayYesButton) ButtonCount++;
            if (modalInput.DisplayNoButton) ButtonCount++;
            if (modalInput.DisplayRetryButton) ButtonCount++;
            if (modalInput.DisplayAbortButton) ButtonCount++;
            if (modalInput.DisplayIgnoreButton) ButtonCount++;
            if (modalInput.DisplayCancelButton) ButtonCount++;

            // Collapsed rather than Hidden, so unrequested buttons take no space in the layout.
            OkButtonVisibility = modalInput.DisplayOkButton ? Visibility.Visible : Visibility.Collapsed;
            YesButtonVisibility = modalInput.DisplayYesButton ? Visibility.Visible : Visibility.Collapsed;
            NoButtonVisibility = modalInput.DisplayNoButton ? Visibility.Visible : Visibility.Collapsed;
            RetryButtonVisibility = modalInput.DisplayRetryButton ? Visibility.Visible : Visibility.Collapsed;
            AbortButtonVisibility = modalInput.DisplayAbortButton ? Visibility.Visible : Visibility.Collapsed;
            IgnoreButtonVisibility = modalInput.DisplayIgnoreButton ? Visibility.Visible : Visibility.Collapsed;
            CancelButtonVisibility = modalInput.DisplayCancelButton ? Visibility.Visible : Visibility.Collapsed;
        }

        #region Properties

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; }

        /// <summary>
        /// Gets the number of buttons requested.
        /// </summary>
        /// <value>
        /// The number of buttons requested.
        /// </value>
        public int ButtonCount { get; set; }

        /// <summary>
        /// Gets the OK button visibility.
        /// </summary>
        /// <value>
        /// The OK button visibility.
        /// </value>
        public Visibility OkButtonVisibility { get; set; }

        /// <summary>
        /// Gets the Yes button visibility.
        /// </summary>
        /// <value>
        /// The Yes button visibility.
        /// </value>
        public Visibility YesButtonVisibility { get; set; }

        /// <summary>
        /// Gets the No button visibility.
        /// </summary>
        /// <value>
        /// The No button visibility.
        /// </value>
        public Visibility NoButtonVisibility { get; set; }

        /// <summary>
        /// Gets the Retry button visibility.
        /// </summary>
        /// <value>
        /// The Retry button visibility.
        /// </value>
        public Visibility RetryButtonVisibility { get; set; }

        /// <summary>
        /// Gets the Abort button visibility.
        /// </summary>
        /// <value>
        /// The Abort button visibility.
        /// </value>
        public Visibility AbortButtonVisibility { get; set; }

        /// <summary>
        /// Gets the Ignore button visibility.
        /// </summary>
        /// <value>
        /// The Ignore button visibility.
        /// </value>
        public Visibility IgnoreButtonVisibility { get; set; }

        /// <summary>
        /// Gets the Cancel button visibility.
        /// </summary>
        /// <value>
        /// The Cancel button visibility.
        /// </value>
        public Visibility CancelButtonVisibility { get; set; }

        #endregion
    }
}
