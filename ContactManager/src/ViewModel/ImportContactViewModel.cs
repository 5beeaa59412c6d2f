/*
 * Imports a vCard file. Browse sets FilePath, then Import resolves the "vCardService" import
 * service and reads its DataTable. Each row becomes a new Contact through the Columns map, a job
 * title lookup and two city lookups. All rows are saved with one Save; if anything throws, the
 * inserts are cancelled, the error is shown and the dialog stays open. On success, ContactImported
 * receives the contacts the repository accepted and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using InterfaceProject;
using Microsoft.Practices.Prism.Logging;
using Unity;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// View model for the import dialog: the vCard file the user picks is read by the "vCardService",
    /// each card becomes a contact saved through the unit of work, and ContactImported hands the
    /// new contacts to the main window's list.
    /// </summary>
    public class ImportContactViewModel : ViewModelBase
    {
        /// <summary>
        /// Each vCard column and the contact field it fills. Blank cells leave the field empty; the
        /// dates are the card's long-date text.
        /// </summary>
        private static readonly ImportViewModel[] Columns =
        {
            new ImportViewModel("Prefix", "PersonalTitle"),
            new ImportViewModel("GivenName", "FirstName"),
            new ImportViewModel("MiddleName", "MiddleName"),
            new ImportViewModel("Surname", "LastName"),
            new ImportViewModel("FormattedName", "ContactName"),
            new ImportViewModel("Org", "CompanyName"),
            new ImportViewModel("Gender", "Gender"),
            new ImportViewModel("Note", "Remarks"),
            new ImportViewModel("HomeWebsite", "Website"),
            new ImportViewModel("WorkWebsite", "Website"),
            new ImportViewModel("Birthday", "Birthday"),
            new ImportViewModel("Anniversary", "Anniversary"),
            new ImportViewModel("HomeEmail", "HomeEmail"),
            new ImportViewModel("WorkEmail", "WorkEmail"),
            new ImportViewModel("HomeAddressStreet", "HomeAddress1"),
            new ImportViewModel("HomeAddressExt", "HomeAddress2"),
            new ImportViewModel("HomeAddressPO", "HomeAddress3"),
            new ImportViewModel("HomeAddressPostCode", "HomePincode"),
            new ImportViewModel("WorkAddressStreet", "WorkAddress1"),
            new ImportViewModel("WorkAddressExt", "WorkAddress2"),
            new ImportViewModel("WorkAddressPO", "WorkAddress3"),
            new ImportViewModel("WorkAddressPostCode", "WorkPincode"),
            new ImportViewModel("HomeVOICE1", "HomeTelephone"),
            new ImportViewModel("WorkVOICE1", "WorkTelephone"),
            new ImportViewModel("HomeFAX1", "HomeFax"),
            new ImportViewModel("WorkFAX1", "WorkFax"),
            new ImportViewModel("HomeCELL1", "HomeMobile"),
            new ImportViewModel("WorkCELL1", "WorkMobile1"),
            new ImportViewModel("WorkCELL2", "WorkMobile2")
        };

        private IUnitOfWork _uow;
        private IUnityContainer container;
        private ILoggerFacade _loggerService;
        /// <summary>
        /// The file to import; ImportCommand is enabled only while it names an existing file.
        /// </summary>
        private string _filePath;
        private ICommand _browseCommand;
        private ICommand _importCommand;
        private ICommand _cancelCommand;

        public event EventHandler<ContactImportedEvent> ContactImported;

        public ImportContactViewModel(IUnitOfWork uow, IUnityContainer container, ILoggerFacade loggerService)
        {
            _uow = uow;
            this.container = container;
            _loggerService = loggerService;
        }

        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                RaisePropertyChanged("FilePath");
            }
        }

        public ICommand BrowseCommand
        {
            get { return _browseCommand ?? (_browseCommand = new RelayCommand(param => Browse())); }
        }

        public ICommand ImportCommand
        {
            // File.Exists returns false for null, so importing stays disabled until a path to a
            // real file is set.
            get { return _importCommand ?? (_importCommand = new RelayCommand(param => Import(), param => File.Exists(FilePath))); }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => OnRequestClose())); }
        }

        private void Browse()
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            // Only .vcf files are offered, and cancelling the picker leaves FilePath unchanged.
            ofd.Filter = "vCard Files|*.vcf";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                FilePath = ofd.FileName;
        }

        /// <summary>
        /// A job title is the one of that name, or a new one; a city is linked only when one of
        /// that name exists, since a new city would need its state and country.
        /// </summary>
        private void Import()
        {
            // Declared outside the try so the event raised after it can hand the contacts on.
            List<Contact> contacts = new List<Contact>();
            try
            {
                _loggerService.Log(this.ToString() + " :- Import vCard Contacts.", Category.Info, Priority.High);
                // Resolved by name, so this is the registration named "vCardService".
                IImportExportService importExportService = container.Resolve<IImportExportService>("vCardService");
                importExportService.FilePath = FilePath;
                importExportService.Import();
                // Caches job titles by name for this import. Rows that share a title not yet in
                // the database then share one new JobTitle instead of each creating its own.
                Dictionary<string, JobTitle> jobTitles = new Dictionary<string, JobTitle>();
                foreach (DataRow row in importExportService.DataTable.Rows)
                {
                    Contact contact = _uow.Contacts.CreateNewContact();
                    foreach (ImportViewModel column in Columns)
                    {
                        // A DBNull cell becomes null through the as cast and is skipped like a
                        // blank one. A column name the table lacks makes the indexer throw, which
                        // ends the whole import in the catch.
                        string value = row[column.SelectedImportFileColumnName] as string;
                        if (string.IsNullOrWhiteSpace(value))
                            continue;
                        // Fields are set by reflection, in the order of Columns. HomeWebsite and
                        // WorkWebsite both fill Website, so a card that has both keeps the work
                        // one.
                        PropertyInfo property = typeof(Contact).GetProperty(column.SelectedDatabaseColumnName);
                        // String fields take the text as it is. Any other field is parsed with
                        // DateTime.Parse in the current culture, and text it can't read throws,
                        // failing the whole import.
                        property.SetValue(contact, property.PropertyType == typeof(string) ? (object)value : DateTime.Parse(value));
                    }
                    string title = row["Title"] as string;
                    if (!string.IsNullOrWhiteSpace(title))
                    {
                        if (!jobTitles.ContainsKey(title))
                            jobTitles[title] = _uow.JobTitles.Query(q => q.JobTitleName == title).FirstOrDefault() ?? new JobTitle { JobTitleName = title };
                        contact.JobTitle = jobTitles[title];
                    }
                    // FindCity gives null when the cell is blank or no city of that name exists.
                    contact.City = FindCity(row["HomeCity"] as string);
                    contact.WorkCity = FindCity(row["WorkCity"] as string);
                    // The contact is marked visible because the main list hides contacts that are
                    // not set visible.
                    contact.IsSetVisible = true;
                    // A row that Add rejects is left out of the list passed to ContactImported.
                    if (_uow.Contacts.Add(contact))
                        contacts.Add(contact);
                }
                // One Save covers every row, after the loop.
                _uow.Save();
                _loggerService.Log(this.ToString() + " :- Import vCard Contacts successfully.", Category.Info, Priority.High);
            }
            catch (Exception ex)
            {
                // Cancels the inserts queued for the rows read so far before the error is
                // reported.
                _uow.CancelInserts();
                _loggerService.Log(this.ToString() + " :- Import vCard Contacts failed. " + ex.Message, Category.Exception, Priority.High);
                System.Windows.Forms.MessageBox.Show("Unable to import the file." + Environment.NewLine + ex.Message, "Import", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // Returning here skips ContactImported and the close, so the user can pick another
                // file.
                return;
            }
            // Raised only after a successful Save; the main window adds these contacts to its
            // list.
            if (ContactImported != null)
                ContactImported(this, new ContactImportedEvent(contacts));
            OnRequestClose();
        }

        private City FindCity(string cityName)
        {
            // Matches the name exactly; when several cities share a name, the first one returned
            // is used.
            return string.IsNullOrWhiteSpace(cityName) ? null : _uow.Cities.Query(q => q.CityName == cityName).FirstOrDefault();
        }
    }
}
