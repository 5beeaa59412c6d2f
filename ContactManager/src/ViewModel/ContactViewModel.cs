/*
 * Wraps one Contact entity for reading. Each property returns an entity field, or, for state and
 * country, walks the home or work City to its State and Country. Nothing is copied, so every
 * property shows the entity's current value, and no getter here raises PropertyChanged.
 */
using System;
using System.Data.Linq;
using Infrastructure;
using Infrastructure.Model;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// One contact as the main window's list, the dialogs and the print and export jobs read it.
    /// Every member reads through to the Contact entity; the city, state and country come from the
    /// contact's home or work city.
    /// </summary>
    public class ContactViewModel : ViewModelBase
    {
        /// <summary>
        /// The wrapped entity is readonly, so a wrapper always shows the same contact.
        /// </summary>
        private readonly Contact _contact;

        public ContactViewModel(Contact contact)
        {
            _contact = contact;
        }

        /// <summary>
        /// The entity itself, for code that links to it, such as the bank account dialog.
        /// </summary>
        public Contact Contact
        {
            get { return _contact; }
        }

        public string ContactName { get { return _contact.ContactName; } }
        public string CompanyName { get { return _contact.CompanyName; } }
        public string PersonalTitle { get { return _contact.PersonalTitle; } }
        public string FirstName { get { return _contact.FirstName; } }
        public string MiddleName { get { return _contact.MiddleName; } }
        public string LastName { get { return _contact.LastName; } }
        /// <summary>
        /// Reads the entity's Gender as it is.
        /// </summary>
        public string SelectedGender { get { return _contact.Gender; } }
        public DateTime? Birthday { get { return _contact.Birthday; } }
        public DateTime? Anniversary { get { return _contact.Anniversary; } }
        public string Remarks { get { return _contact.Remarks; } }

        public string HomeAddress1 { get { return _contact.HomeAddress1; } }
        public string HomeAddress2 { get { return _contact.HomeAddress2; } }
        public string HomeAddress3 { get { return _contact.HomeAddress3; } }
        /// <summary>
        /// The home city is the entity's City property; the work city is WorkCity.
        /// </summary>
        public City HomeContactCity { get { return _contact.City; } }
        /// <summary>
        /// Returns null instead of throwing when there is no city or the city has no state. For
        /// example, a city whose State is null gives null.
        /// </summary>
        public string HomeState { get { return HomeContactCity == null || HomeContactCity.State == null ? null : HomeContactCity.State.StateName; } }
        /// <summary>
        /// Needs the city, its state and that state's country all present; any missing link gives
        /// null.
        /// </summary>
        public string HomeCountry { get { return HomeContactCity == null || HomeContactCity.State == null || HomeContactCity.State.Country == null ? null : HomeContactCity.State.Country.CountryName; } }
        public string HomePincode { get { return _contact.HomePincode; } }
        public string HomeMobile { get { return _contact.HomeMobile; } }
        public string HomeTelephone { get { return _contact.HomeTelephone; } }
        /// <summary>
        /// Returns the same field as HomeTelephone.
        /// </summary>
        public string ContactHomeTelephone { get { return _contact.HomeTelephone; } }
        public string HomeFax { get { return _contact.HomeFax; } }
        public string HomeEmail { get { return _contact.HomeEmail; } }

        public JobTitle ContactJobTitle { get { return _contact.JobTitle; } }
        public string WorkAddress1 { get { return _contact.WorkAddress1; } }
        public string WorkAddress2 { get { return _contact.WorkAddress2; } }
        public string WorkAddress3 { get { return _contact.WorkAddress3; } }
        public City WorkContactCity { get { return _contact.WorkCity; } }
        /// <summary>
        /// Follows the same null rule as HomeState, over WorkCity.
        /// </summary>
        public string WorkState { get { return WorkContactCity == null || WorkContactCity.State == null ? null : WorkContactCity.State.StateName; } }
        public string WorkCountry { get { return WorkContactCity == null || WorkContactCity.State == null || WorkContactCity.State.Country == null ? null : WorkContactCity.State.Country.CountryName; } }
        public string WorkPincode { get { return _contact.WorkPincode; } }
        public string WorkMobile1 { get { return _contact.WorkMobile1; } }
        public string WorkMobile2 { get { return _contact.WorkMobile2; } }
        public string WorkTelephone { get { return _contact.WorkTelephone; } }
        /// <summary>
        /// Returns the same field as WorkTelephone.
        /// </summary>
        public string ContactWorkTelephone { get { return _contact.WorkTelephone; } }
        public string WorkFax { get { return _contact.WorkFax; } }
        public string WorkEmail { get { return _contact.WorkEmail; } }
        public string Website { get { return _contact.Website; } }
        public string GroupNames { get { return _contact.GroupNames; } }

        public string CSTNo { get { return _contact.CSTNo; } }
        public string TINNo { get { return _contact.TINNo; } }
        public string GSTNo { get { return _contact.GSTNo; } }
        public string PANNo { get { return _contact.PANNo; } }
        public string ECC { get { return _contact.ECC; } }
        public string ServiceTax { get { return _contact.ServiceTax; } }
        /// <summary>
        /// Returns the entity's own set of bank accounts, not a copy.
        /// </summary>
        public EntitySet<BankAccount> ContactBankAccounts { get { return _contact.BankAccount; } }
    }
}
