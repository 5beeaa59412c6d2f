/*
 * Event arguments that carry one ContactViewModel to handlers; the constructor stores the given
 * view model through the property, which stays settable afterwards.
 */
using System;

namespace ContactManager.ViewModel
{
    public class ContactSelectedEvent:EventArgs
    {
        private ContactViewModel _contactViewModel = null;

        public ContactViewModel ContactViewModel
        {
            get { return _contactViewModel; }
            set { _contactViewModel = value; }
        }

        public ContactSelectedEvent(ContactViewModel ContactViewModel)
        {
            this.ContactViewModel = ContactViewModel;
        }
       
    }
}
