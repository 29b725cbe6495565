using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bootstrapper.Shared.RelayCommand;
using Bootstrapper.UI.Messages;
using Caliburn.Micro;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Bootstrapper.UI.ViewModels.Core
{
    /// <summary>
    /// Base class for every wizard page. It declares its own PropertyChanged event, which hides the
    /// one from ObservableObject and also carries the toolkit's notifications.
    /// </summary>
    public abstract class BaseViewModel : ObservableObject, IPage, INotifyPropertyChanged, IHandle<LanguageChangedMessage>
    {
        #region INotifyPropertyChanged implementation

        /// <summary>
        /// The event views bind to; notifications raised by the toolkit base class (e.g. of
        /// [ObservableProperty] fields) are forwarded to it as well.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        protected virtual new void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards the toolkit's notifications to this class's own PropertyChanged event.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            PropertyChanged?.Invoke(this, e);
        }

        #endregion INotifyPropertyChanged implementation

        #region IPage implementation

        private string _pageName;
        public string PageName
        {
            // Never returns null, which keeps page-name bindings safe until a name is assigned.
            get => _pageName ?? string.Empty;
            set { _pageName = value; OnPropertyChanged(nameof(PageName)); }
        }

        public PageId PageId { get; set; }

        private string _nextStepAction = "Next";
        public string NextStepAction
        {
            get => _nextStepAction;
            set { _nextStepAction = value; OnPropertyChanged(nameof(NextStepAction)); }
        }

        private PageState _pageState;
        public PageState PageState
        {
            get => _pageState;
            set { _pageState = value; OnPropertyChanged(nameof(PageState)); }
        }

        /// <summary>
        /// Not updated automatically; subclasses raise a change for it once their data has loaded.
        /// </summary>
        public bool CanGoFurther => CanExecute(null);

        private bool _canCancel = true;
        public bool CanCancel
        {
            get => _canCancel;
            set { _canCancel = value; OnPropertyChanged(nameof(CanCancel)); }
        }

        private bool _shouldBeSkipped = false;
        public bool ShouldBeSkipped
        {
            get => _shouldBeSkipped;
            set { _shouldBeSkipped = value; OnPropertyChanged(nameof(ShouldBeSkipped)); }
        }

        public virtual bool CanExecute(object parameter) => true;
        public virtual void Execute()
        {
        }

        #endregion IPage implementation

        // --- Message Handling ---
        public abstract Task HandleAsync(LanguageChangedMessage languageChangedMessage, CancellationToken cancellationToken);

        // --- Helpers ---
        protected static string GetResourceValueById(string resourceId)
            => System.Windows.Application.Current?.TryFindResource(resourceId)?.ToString() ?? string.Empty;
    }
}
