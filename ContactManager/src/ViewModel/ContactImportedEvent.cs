/*
 * Event arguments that carry the list of contacts produced by an import.
 */
using System;
using System.Collections.Generic;
using Infrastructure.Model;

namespace ContactManager.ViewModel
{
   public class ContactImportedEvent:EventArgs
    {
        public ContactImportedEvent(List<Contact> ContactList)
        {
            // Stores the caller's list reference, so later changes to that list show here.
            this.ContactList = ContactList;
        }
        public List<Contact> ContactList { get; set; }

    }
}
