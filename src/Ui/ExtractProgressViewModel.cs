using System;
using System.Runtime.CompilerServices;
using Bootstrapper.Core.Extraction;
using Intel.Deployment.Package;
using Prism.Commands;
using Prism.Events;

namespace Bootstrapper.UI
{
    /// <summary>
    /// Extraction in progress view model
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class ExtractProgressViewModel : BaseViewModel, IExtractProgressViewModel
    {
        #region Private Members

        private int progress;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtractProgressViewModel" /> class.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="resources">The LocalizableStrings resources.</param>
        /// <param name="wizard">The wizard.</param>
        public ExtractProgressViewModel(IBundle bundle,
            IEventAggregator eventAggregator, 
			IResources resources,
			IWizard wizard)
            : base(bundle, eventAggregator, resources, wizard)
        {
            // Converts byte counts to a whole percentage, e.g. 512 of 2048 bytes gives 25.
            eventAggregator.GetEvent<ExtractProgressEvent>().Subscribe(args =>
            {
                // Division is done in double and truncated; a zero total yields NaN or infinity,
                // whose int cast is undefined, so totals must be positive.
                Progress = (int)((double)args.FileBytesProcessed / args.TotalFileBytes * 100);
            }, ThreadOption.UIThread, true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the progress of extraction.
        /// </summary>
        /// <value>The progress of extraction.</value>
        public int Progress
        {
            get { return progress; }
            set { SetProperty(ref progress, value); }
        }

		#endregion
	}
}
