using Infrastructure;
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;

namespace ContactManagerPrism.ViewModel
{
    /// <summary>
    /// The Settings window's view model: a settings view publishing RequestCloseEvent closes the
    /// window. Each tab's settings can be changed only when the logged-in user's permission
    /// allows it.
    /// </summary>
    public class SettingsViewModel : ViewModelBase
    {
        private IEventAggregator eventAggregator;
        private SubscriptionToken requestCloseToken;
        private User _loggedInUser;

        public SettingsViewModel(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
            requestCloseToken = eventAggregator.GetEvent<RequestCloseEvent>().Subscribe(param => OnRequestClose(), ThreadOption.UIThread);
        }

        public User LoggedInUser
        {
            get { return _loggedInUser; }
            set { _loggedInUser = value; RaisePropertyChanged("LoggedInUser"); }
        }

        protected override void OnDispose()
        {
            eventAggregator.GetEvent<RequestCloseEvent>().Unsubscribe(requestCloseToken);
        }
    }
}
