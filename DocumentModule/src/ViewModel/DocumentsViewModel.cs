/*
 * Backs a document list window: it loads every stored document into DocumentViewModel wrappers,
 * shows them through a CollectionViewSource that filters by name text and chosen group and groups
 * by one property at a time, and keeps at most one entry selected. Commands act on the
 * DocumentViewModel passed as parameter. They open modal dialogs for editing, creating and
 * e-mailing, hand files to the shell for opening and printing, or put them on the clipboard.
 * Changes to the stored list go through the shared unit of work, and each filter or grouping
 * change ends in a view refresh. The caller reads SelectedDocument after OK closes the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventArguments;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Unity;
using DocumentModule.View;
using ContactManager.View;
using ContactManager.ViewModel;
using System.Net.Mail;
using DocumentModule.EventArgs;
using System.ComponentModel.DataAnnotations;
using Microsoft.Practices.Prism.Events;
using DocumentModule.Enum;

namespace DocumentModule.ViewModel
{
    public class DocumentsViewModel : ViewModelBase
    {
        #region Fields

        private ICommand _deleteDocumentCommand;
        private ICommand _editDocumentCommand;
        private ICommand _newDocumentCommand;
        private ICommand _printDocumentCommand;
        private ICommand _cancelCommand;
        private ICommand _okCommand;
        private ICommand _openDocumentCommand;
        private ICommand _copyDocumentCommand;
        private ICommand _changeGroupDescriptionCommand;
        private ICommand _sendEmailCommand;
        /// <summary>
        /// Passed on to every DocumentViewModel and SendEmailViewModel this class creates.
        /// </summary>
        private IEventAggregator eventAggregator;
        /// <summary>
        /// Shared unit of work: documents are read, created, removed and saved through it, and each
        /// DocumentViewModel created here gets the same instance.
        /// </summary>
        private IUnitOfWork _uow;
        private IUnityContainer _container;
        /// <summary>
        /// Backing list of wrappers, sorted by DocumentName only when first loaded; entries added
        /// later are appended and rely on the view for grouping.
        /// </summary>
        private ObservableCollection<DocumentViewModel> _allDocuments;
        /// <summary>
        /// View source over AllDocuments; its Filter event and its single group description decide
        /// what SearchedDocuments shows.
        /// </summary>
        private CollectionViewSource CvsDocuments;
        private string _filter;
        private DocumentGroup _selectedDocumentGroup;
        /// <summary>
        /// Set by OK to the Document of the selected entry, or null when none is selected, just
        /// before the window is asked to close.
        /// </summary>
        public Document SelectedDocument;
        /// <summary>
        /// Radio-like flags for the grouping choice; each setter clears the other two when set to
        /// true.
        /// </summary>
        private bool _isGroupNameChecked;
        private bool _isTypeChecked;
        private bool _isDateCreationChecked;
        private SendEmailViewModel sendEmailViewModel;

        #endregion // Fields

        #region Properties / Commands

        #region Properties

        /// <summary>
        /// Setting true clears the other two flags through their setters, and those calls pass
        /// false, so they do not cascade back. Setting false touches nothing else, so all three can
        /// end up false, which ChangeGroupDescription treats as no grouping.
        /// </summary>
        public bool IsGroupNameChecked
        {
            get { return _isGroupNameChecked; }
            set
            {
                _isGroupNameChecked = value;
                if (value == true)
                {
                    IsTypeChecked = false;
                    IsDateCreationChecked = false;
                }
                RaisePropertyChanged("IsGroupNameChecked");
            }
        }

        /// <summary>
        /// Same exclusion rule as IsGroupNameChecked.
        /// </summary>
        public bool IsTypeChecked
        {
            get { return _isTypeChecked; }
            set
            {
                _isTypeChecked = value;
                if (value == true)
                {
                    IsGroupNameChecked = false;
                    IsDateCreationChecked = false;
                }
                RaisePropertyChanged("IsTypeChecked");
            }
        }

        /// <summary>
        /// Same exclusion rule as IsGroupNameChecked.
        /// </summary>
        public bool IsDateCreationChecked
        {
            get { return _isDateCreationChecked; }
            set
            {
                _isDateCreationChecked = value;
                if (value == true)
                {
                    IsGroupNameChecked = false;
                    IsTypeChecked = false;
                }
                RaisePropertyChanged("IsDateCreationChecked");
            }
        }

        /// <summary>
        /// Queries the repository on every read, so raising a change notice for this property makes
        /// bindings pick up groups added since the last read.
        /// </summary>
        public List<DocumentGroup> AllDocumentGroups
        {
            get
            {
                return _uow.DocumentGroups.GetAll().ToList();
            }
        }

        /// <summary>
        /// Changing the group re-runs CvsDocuments_Filter over every item before notifying
        /// bindings; null means no group restriction.
        /// </summary>
        public DocumentGroup SelectedDocumentGroup
        {
            get { return _selectedDocumentGroup; }
            set
            {
                _selectedDocumentGroup = value;
                CvsDocuments.View.Refresh();
                RaisePropertyChanged("SelectedDocumentGroup");
            }
        }

        public ObservableCollection<DocumentViewModel> AllDocuments
        {
            get { return _allDocuments; }
            set { _allDocuments = value; RaisePropertyChanged("AllDocuments"); }
        }

        /// <summary>
        /// The filtered and grouped view over AllDocuments that the list binds to.
        /// </summary>
        public ICollectionView SearchedDocuments
        {
            get { return CvsDocuments.View; }
        }

        /// <summary>
        /// Each change re-runs the filter; null, empty or whitespace text does not restrict by
        /// name.
        /// </summary>
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; CvsDocuments.View.Refresh(); RaisePropertyChanged("Filter"); }
        }

        /// <summary>
        /// Updated only when an entry reports it became selected; a deselection leaves the last
        /// value in place.
        /// </summary>
        public DocumentViewModel SelectedDocumentViewModel { get; set; }

        #endregion //Properties

        #region Commands

        /// <summary>
        /// Created on first read and cached; the can-execute check enables it only when the command
        /// parameter is a DocumentViewModel, and the other parameterised commands below follow the
        /// same pattern.
        /// </summary>
        public ICommand DeleteDocumentCommand
        {
            get
            {
                if (_deleteDocumentCommand == null)
                    _deleteDocumentCommand = new RelayCommand(param => this.DeleteDocument(param), param => this.CanDeleteDocument(param));

                return _deleteDocumentCommand;
            }
        }

        public ICommand EditDocumentCommand
        {
            get
            {
                if (_editDocumentCommand == null)
                    _editDocumentCommand = new RelayCommand(param => this.EditDocument(param), param => this.CanEditDocument(param));

                return _editDocumentCommand;
            }
        }

        public ICommand PrintDocumentCommand
        {
            get
            {
                if (_printDocumentCommand == null)
                    _printDocumentCommand = new RelayCommand(param => this.PrintDocument(param), param => this.CanPrintDocument(param));

                return _printDocumentCommand;
            }
        }

        public ICommand OpenDocumentCommand
        {
            get
            {
                if (_openDocumentCommand == null)
                    _openDocumentCommand = new RelayCommand(param => this.OpenDocument(param), param => this.CanOpenDocument(param));

                return _openDocumentCommand;
            }
        }
        public ICommand CopyDocumentCommand
        {
            get
            {
                if (_copyDocumentCommand == null)
                    _copyDocumentCommand = new RelayCommand(param => this.CopyDocument(param), param => this.CanCopyDocument(param));

                return _copyDocumentCommand;
            }
        }

        /// <summary>
        /// Takes no parameter and is always enabled, as are Cancel and OK.
        /// </summary>
        public ICommand NewDocumentCommand
        {
            get
            {
                if (_newDocumentCommand == null)
                    _newDocumentCommand = new RelayCommand(param => this.NewDocument());

                return _newDocumentCommand;
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => this.Cancel());

                return _cancelCommand;
            }
        }

        public ICommand OKCommand
        {
            get
            {
                if (_okCommand == null)
                    _okCommand = new RelayCommand(param => this.OK());

                return _okCommand;
            }
        }

        public ICommand ChangeGroupDescriptionCommand
        {
            get
            {
                if (_changeGroupDescriptionCommand == null)
                    _changeGroupDescriptionCommand = new RelayCommand(param => this.ChangeGroupDescription(param), param => this.CanChangeGroupDescription(param));

                return _changeGroupDescriptionCommand;
            }
        }

        public ICommand SendEmailCommand
        {
            get
            {
                if (_sendEmailCommand == null)
                    _sendEmailCommand = new RelayCommand(param => this.SendEmail(param), param => this.CanSendEmail(param));

                return _sendEmailCommand;
            }
        }

        #endregion //Commands

        #endregion // Properties / Commands

        #region Constructor

        /// <summary>
        /// Loads every repository document, wraps each one and sorts by DocumentName, then
        /// subscribes each wrapper's selection event so the single-selection rule holds from the
        /// start.
        /// </summary>
        public DocumentsViewModel(IUnitOfWork uow, IUnityContainer container,IEventAggregator eventAggregator)
        {
            _container = container;
            _uow = uow;
            this.eventAggregator = eventAggregator;
            AllDocuments = new ObservableCollection<DocumentViewModel>(_uow.Documents.GetAll().Select(s => new DocumentViewModel(_uow, s, eventAggregator)).OrderBy(o=>o.DocumentName).ToList());
            foreach(var item in AllDocuments)
            {
                item.DocumentSelectedEvent += documentViewModel_DocumentSelectedEvent;
            }
            CvsDocuments = new CollectionViewSource();
            CvsDocuments.Source = AllDocuments;
            // Starts grouped by SelectedDocumentGroupName, the same path as
            // GroupByEnum.SelectedDocumentGroupName, so setting IsGroupNameChecked at the end
            // keeps the checkboxes in step with the initial grouping.
            PropertyGroupDescription pgd = new PropertyGroupDescription(@"SelectedDocumentGroupName");
            CvsDocuments.GroupDescriptions.Add(pgd);
            // The view re-applies this filter on each Refresh of CvsDocuments.View.
            CvsDocuments.Filter += new FilterEventHandler(CvsDocuments_Filter);
            IsGroupNameChecked = true;
        }

        /// <summary>
        /// Builds the list as above and then preselects the entry whose Document equals the given
        /// one; a null document or one not in the list leaves nothing selected.
        /// </summary>
        public DocumentsViewModel(IUnitOfWork uow, IUnityContainer container, IEventAggregator eventAggregator, Document document)
            : this(uow, container,eventAggregator)
        {
            if (document != null)
            {
                if (AllDocuments.Where(w => w.Document.Equals(document)).Any())
                {
                    AllDocuments.Where(w => w.Document.Equals(document)).SingleOrDefault().IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Keeps at most one entry selected: when an entry turns selected it becomes
        /// SelectedDocumentViewModel and every entry with a different Document is cleared. Events
        /// for an entry turning unselected change nothing.
        /// </summary>
        private void documentViewModel_DocumentSelectedEvent(object sender, DocumentSelectedEventArgs e)
        {
            if (e.DocumentViewModel.IsSelected == true)
            {
                SelectedDocumentViewModel = e.DocumentViewModel;
                foreach (var item in AllDocuments)
                {
                    if (!item.Document.Equals(e.DocumentViewModel.Document))
                        item.IsSelected = false;

                }
            }

        }

        /// <summary>
        /// Accepts an item only when it passes both the name test and the group test. Example:
        /// Filter "rep" with no group accepts "Report.docx", since "REPORT.DOCX" contains "REP";
        /// with a group chosen, the document must also carry that group's DocumentGroupID.
        /// </summary>
        private void CvsDocuments_Filter(object sender, FilterEventArgs e)
        {
            DocumentViewModel document = (DocumentViewModel)e.Item;

            // No text and no group: every item is accepted.
            if (string.IsNullOrWhiteSpace(Filter) && SelectedDocumentGroup == null)
            {
                e.Accepted = true;
            }
            else
            {
                bool isSearchTextValid = false;
                bool isSelectedDocumentGroup = false;
                // Case-insensitive substring match on DocumentName; blank text passes every item.
                if (Filter != null && !string.IsNullOrWhiteSpace(Filter.Trim()))
                {
                    if (document.Document.DocumentName.ToUpper().Contains(Filter.ToUpper()))
                        isSearchTextValid = true;
                    else
                        isSearchTextValid = false;
                }
                else
                    isSearchTextValid = true;

                if (SelectedDocumentGroup != null)
                {
                    // Only documents of the chosen group are kept. Documents with no group are
                    // dropped whenever a group is chosen.
                    if (document.Document.DocumentGroup != null && document.Document.DocumentGroup.DocumentGroupID == SelectedDocumentGroup.DocumentGroupID)
                        isSelectedDocumentGroup = true;
                    else
                        isSelectedDocumentGroup = false;
                }
                else
                    isSelectedDocumentGroup = true;

                if (!isSearchTextValid || !isSelectedDocumentGroup)
                    e.Accepted = false;
                else
                    e.Accepted = true;
            }
        }

        #endregion //Constructor

        #region Commands Methods

        private bool CanSendEmail(object param)
        {
            return param is DocumentViewModel;
        }

        /// <summary>
        /// Builds an attachment from the file path and shows the e-mail dialog modally. Creating
        /// the Attachment throws for a missing file, and any exception in this block shows the
        /// file-not-found message. The dialog closes when its view model raises RequestClose.
        /// </summary>
        private void SendEmail(object param)
        {
            try
            {
                var documentViewModel = param as DocumentViewModel;
                Attachment att = new Attachment(documentViewModel.Document.DocumentPath);
                sendEmailViewModel = new SendEmailViewModel(eventAggregator, att);
                SendEmailView sendEmailView = new SendEmailView(sendEmailViewModel);
                // The attachment is published only once the dialog's content has first been
                // rendered.
                sendEmailView.ContentRendered += sendEmailView_ContentRendered;
                sendEmailViewModel.RequestClose += (s, e) => sendEmailView.Close();
                sendEmailView.ShowDialog();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Unable to find file.Please check file exists on disk.", "File Not Found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Publishes the attachment through the e-mail view model after the dialog has drawn its
        /// content.
        /// </summary>
        void sendEmailView_ContentRendered(object sender, System.EventArgs e)
        {
            sendEmailViewModel.PublishEmailAttachment();
        }

        void sendEmailView_Loaded(object sender, RoutedEventArgs e)
        {
            sendEmailViewModel.PublishEmailAttachment();
        }

        /// <summary>
        /// Counts the items in the filtered view, so grouping can change only while at least one
        /// document is visible.
        /// </summary>
        private bool CanChangeGroupDescription(object param)
        {
            return (CvsDocuments != null && CvsDocuments.View != null && CvsDocuments.View.Cast<DocumentViewModel>().Count() > 0);
        }

        /// <summary>
        /// Replaces the single group description: it removes the first one, then, if any grouping
        /// flag is checked, adds one whose property path is the name of the GroupByEnum member that
        /// EnumValue.GetValueFromDescription returns for the parameter text. Example: if the text
        /// maps to CreationDate, items are grouped by their CreationDate property. With all three
        /// flags false, the view ends ungrouped.
        /// </summary>
        private void ChangeGroupDescription(object param)
        {
            if (CvsDocuments.GroupDescriptions.Any())
                CvsDocuments.GroupDescriptions.RemoveAt(0);
            if (IsGroupNameChecked || IsTypeChecked || IsDateCreationChecked)
            {
                PropertyGroupDescription pgd = new PropertyGroupDescription(((GroupByEnum)EnumValue.GetValueFromDescription<GroupByEnum>(param.ToString())).ToString());
                CvsDocuments.GroupDescriptions.Add(pgd);
            }
        }

        private bool CanDeleteDocument(object param)
        {
            return param is DocumentViewModel;
        }

        /// <summary>
        /// After OK in the confirmation box, removes the document from the unit of work and saves
        /// before dropping the wrapper from AllDocuments, so an exception from Save leaves the list
        /// unchanged.
        /// </summary>
        private void DeleteDocument(object param)
        {
            if (System.Windows.Forms.MessageBox.Show("Do u want to Delete Document?", "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                var documentViewModel = param as DocumentViewModel;
                if (documentViewModel != null)
                {
                    _uow.Documents.Remove(documentViewModel.Document);
                    _uow.Save();
                    AllDocuments.Remove(documentViewModel);
                    CvsDocuments.View.Refresh();
                }
            }
        }

        private bool CanEditDocument(object param)
        {
            return param is DocumentViewModel;
        }

        /// <summary>
        /// Opens the entry's own view model in a modal DocumentView, which closes when that view
        /// model raises RequestClose. After the dialog returns, both the CollectionViewSource view
        /// and the default view of AllDocuments are refreshed so edited names or groups are
        /// filtered and grouped again.
        /// </summary>
        private void EditDocument(object param)
        {
            var documentViewModel = param as DocumentViewModel;
            DocumentView newDocumentView = new DocumentView();
            newDocumentView.DataContext = documentViewModel;
            documentViewModel.RequestClose += (s, e) => newDocumentView.Close();
            newDocumentView.ShowDialog();
            CvsDocuments.View.Refresh();
            CollectionViewSource.GetDefaultView(AllDocuments).Refresh();
        }

        private bool CanPrintDocument(object param)
        {
            return param is DocumentViewModel;
        }

        /// <summary>
        /// Asks for a printer, then starts the file with the shell's PrintTo verb, which needs
        /// UseShellExecute; the application registered for the file type does the printing.
        /// Cancelling the printer dialog does nothing, and a failure to start shows an error box.
        /// </summary>
        private void PrintDocument(object param)
        {
            var documentViewModel = param as DocumentViewModel;
            using (System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog())
            {
                if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo(documentViewModel.DocumentPath);
                        // With the "PrintTo" verb, the quoted printer name goes to the application
                        // registered for the file type.
                        p.Arguments = "\"" + printDialog.PrinterSettings.PrinterName + "\"";
                        // The window settings ask the started application to stay hidden.
                        p.CreateNoWindow = true;
                        p.WindowStyle = ProcessWindowStyle.Hidden;
                        p.UseShellExecute = true;
                        p.Verb = "PrintTo";
                        System.Diagnostics.Process.Start(p);
                    }
                    catch (System.Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to print", "Print Document", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

        private bool CanOpenDocument(object param)
        {
            return param is DocumentViewModel;
        }

        private void OpenDocument(object param)
        {
            var documentViewModel = param as DocumentViewModel;
            try
            {
                System.Diagnostics.Process.Start(@"file://" + documentViewModel.DocumentPath);
            }
            catch (System.Exception ex)
            {
                if (ex.Message == "The system cannot find the file specified")
                {
                    System.Windows.Forms.MessageBox.Show("Unable to find file.Please check file exists on disk.", "File Not Found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                }
            }
        }

        private bool CanCopyDocument(object param)
        {
            return param is DocumentViewModel;
        }

        /// <summary>
        /// Puts the file on the clipboard as a one-item file-drop list, so it can be pasted as a
        /// file in the shell; if the file is missing, the error box is shown instead.
        /// </summary>
        private void CopyDocument(object param)
        {
            var documentViewModel = param as DocumentViewModel;
            StringCollection files = new StringCollection();
            if(System.IO.File.Exists(documentViewModel.DocumentPath))
            {
                files.Add(documentViewModel.DocumentPath);
                System.Windows.Clipboard.SetFileDropList(files);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Unable to find file.Please check file exists on disk.", "File Not Found", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
 
        }

        /// <summary>
        /// Creates a document through the repository and edits it in a modal DocumentView. The list
        /// gains an entry only through the DocumentAdded handler. After the dialog closes,
        /// AllDocumentGroups is announced again so bindings re-read groups from the repository.
        /// </summary>
        private void NewDocument()
        {
            Document document = _uow.Documents.CreateNewDocument();
            DocumentView newDocumentView = new DocumentView();
            DocumentViewModel newDocumentViewModel = new DocumentViewModel(_uow, document, eventAggregator);
            newDocumentViewModel.DocumentAdded += newDocumentViewModel_DocumentAdded;
            newDocumentView.DataContext = newDocumentViewModel;
            newDocumentViewModel.RequestClose += (s, e) => newDocumentView.Close();
            newDocumentView.ShowDialog();
            RaisePropertyChanged("AllDocumentGroups");
        }

        /// <summary>
        /// Wraps the added document in a new view model with the selection handler attached. It is
        /// added only if no entry already wraps an equal Document, so a repeated DocumentAdded for
        /// the same document adds no duplicate.
        /// </summary>
        void newDocumentViewModel_DocumentAdded(object sender, DocumentEventArgs e)
        {
            var documentViewModel = new DocumentViewModel(_uow, e.Document, eventAggregator);
            documentViewModel.DocumentSelectedEvent += documentViewModel_DocumentSelectedEvent;
            if (!AllDocuments.Where(w => w.Document.Equals(e.Document)).Any())
            {
                AllDocuments.Add(documentViewModel);
            }
            //do not reference document groups directly from documentViewModel as one time the document can be added and then deleted and then added again as in case of cancel operation
            //and that time the viewlistchangedevent will be lost,so always reference relelvant model from repository
            RaisePropertyChanged("AllDocumentGroups");
            RaisePropertyChanged("SearchedDocuments");
        }

        private void Cancel()
        {
            OnRequestClose();
        }

        /// <summary>
        /// Takes the Document of the selected entry, or null when none is selected, then asks the
        /// window to close.
        /// </summary>
        private void OK()
        {
            SelectedDocument = AllDocuments.Where(w => w.IsSelected).Any() ? AllDocuments.Where(w => w.IsSelected).SingleOrDefault().Document : null;
            OnRequestClose();
        }
        #endregion //Commands Methods

        #region Show Document

        /// <summary>
        /// Reads the DescriptionAttribute text of a GroupByEnum member through reflection; for
        /// example, CreationDate gives "Date Creation". Returns null when the value is not a named
        /// member or the member has no Description.
        /// </summary>
        public string GetDescription(GroupByEnum value)
        {
            System.Type type = value.GetType();
            string name = System.Enum.GetName(type, value);
            if (name != null)
            {
                System.Reflection.FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    DescriptionAttribute attr =
                           System.Attribute.GetCustomAttribute(field,
                             typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
