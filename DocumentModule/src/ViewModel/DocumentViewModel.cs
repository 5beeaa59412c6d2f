using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Input;
using DocumentModule.EventArgs;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Events;

namespace DocumentModule.ViewModel
{
    /// <summary>
    /// One document of the catalogue: a row of the documents list (selection and the grouping
    /// values) and the document editor (name, path, group; save and cancel).
    /// </summary>
    public class DocumentViewModel : ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised whenever IsSelected is set.
        /// </summary>
        public event EventHandler<DocumentSelectedEventArgs> DocumentSelectedEvent;

        /// <summary>
        /// Raised when a new document has been saved.
        /// </summary>
        public event EventHandler<DocumentEventArgs> DocumentAdded;

        #endregion

        #region Fields

        private IUnitOfWork _uow;
        private Document _document;
        private IEventAggregator eventAggregator;
        private bool _isSelected;
        private string _documentGroupName;
        private ICommand _saveCommand;
        private ICommand _cancelCommand;
        private ICommand _browseCommand;

        #endregion

        #region Properties

        public Document Document
        {
            get { return _document; }
        }

        public string DocumentName
        {
            get { return _document.DocumentName; }
            set
            {
                _document.DocumentName = value;
                RaisePropertyChanged("DocumentName");
            }
        }

        /// <summary>
        /// Type, size and creation date are read from the file, so they follow the path.
        /// </summary>
        public string DocumentPath
        {
            get { return _document.DocumentPath; }
            set
            {
                _document.DocumentPath = value;
                RaisePropertyChanged("DocumentPath");
                RaisePropertyChanged("Type");
                RaisePropertyChanged("Size");
                RaisePropertyChanged("CreationDate");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
                if (DocumentSelectedEvent != null)
                    DocumentSelectedEvent(this, new DocumentSelectedEventArgs(this));
            }
        }

        public List<DocumentGroup> AllDocumentGroups
        {
            get { return _uow.DocumentGroups.GetAll().ToList(); }
        }

        /// <summary>
        /// The name of the document's group. A name typed in the editor is held until Save, which
        /// gives the document the group of that name, a new one if none has it.
        /// </summary>
        public string SelectedDocumentGroupName
        {
            get
            {
                if (_documentGroupName != null)
                    return _documentGroupName;
                return _document.DocumentGroup != null ? _document.DocumentGroup.DocumentGroupName : null;
            }
            set
            {
                _documentGroupName = value;
                RaisePropertyChanged("SelectedDocumentGroupName");
            }
        }

        /// <summary>
        /// The file's type name as the Windows shell gives it, from the file name alone.
        /// </summary>
        public string Type
        {
            get
            {
                if (string.IsNullOrEmpty(DocumentPath))
                    return null;
                NativeMethods.SHFILEINFO info = new NativeMethods.SHFILEINFO();
                NativeMethods.SHGetFileInfo(DocumentPath, NativeMethods.FILE_ATTRIBUTE.FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), NativeMethods.SHGFI.SHGFI_TYPENAME | NativeMethods.SHGFI.SHGFI_USEFILEATTRIBUTES);
                return info.szTypeName;
            }
        }

        /// <summary>
        /// The file's size in KB, rounded up; null when the file is not on disk.
        /// </summary>
        public string Size
        {
            get
            {
                if (string.IsNullOrEmpty(DocumentPath) || !File.Exists(DocumentPath))
                    return null;
                return ((new FileInfo(DocumentPath).Length + 1023) / 1024) + " KB";
            }
        }

        /// <summary>
        /// The day the file was created; null when the file is not on disk.
        /// </summary>
        public DateTime? CreationDate
        {
            get
            {
                if (string.IsNullOrEmpty(DocumentPath) || !File.Exists(DocumentPath))
                    return null;
                return File.GetCreationTime(DocumentPath).Date;
            }
        }

        #endregion

        #region Commands

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(param => this.Save(), param => this.CanSave());
                return _saveCommand;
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

        public ICommand BrowseCommand
        {
            get
            {
                if (_browseCommand == null)
                    _browseCommand = new RelayCommand(param => this.Browse());
                return _browseCommand;
            }
        }

        #endregion

        #region Constructor

        public DocumentViewModel(IUnitOfWork uow, Document document, IEventAggregator eventAggregator)
        {
            _uow = uow;
            _document = document;
            this.eventAggregator = eventAggregator;
        }

        #endregion

        #region Command Methods

        private bool CanSave()
        {
            return !string.IsNullOrWhiteSpace(DocumentName);
        }

        /// <summary>
        /// A document already held by the repository is updated; any other is added and announced
        /// through DocumentAdded.
        /// </summary>
        private void Save()
        {
            if (_documentGroupName != null)
            {
                string groupName = _documentGroupName.Trim();
                if (groupName.Length == 0)
                    _document.DocumentGroup = null;
                else
                {
                    DocumentGroup documentGroup = _uow.DocumentGroups.Query(q => q.DocumentGroupName.Equals(groupName)).FirstOrDefault();
                    if (documentGroup == null)
                    {
                        documentGroup = _uow.DocumentGroups.CreateNewDocumentGroup();
                        documentGroup.DocumentGroupName = groupName;
                        _uow.DocumentGroups.Add(documentGroup);
                    }
                    _document.DocumentGroup = documentGroup;
                }
                _documentGroupName = null;
            }
            if (_uow.Documents.GetAll().Contains(_document))
            {
                _uow.Save();
            }
            else if (_uow.Documents.Add(_document))
            {
                _uow.Save();
                if (DocumentAdded != null)
                    DocumentAdded(this, new DocumentEventArgs(_document));
            }
            RaisePropertyChanged("SelectedDocumentGroupName");
            OnRequestClose();
        }

        /// <summary>
        /// Pending inserts and updates are discarded, whichever mode the editor was in.
        /// </summary>
        private void Cancel()
        {
            _documentGroupName = null;
            _uow.CancelInserts();
            _uow.CancelUpdates();
            OnRequestClose();
        }

        /// <summary>
        /// Takes the path from a file picked on disk, and its file name as the document's name
        /// when it has none yet.
        /// </summary>
        private void Browse()
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DocumentPath = openFileDialog.FileName;
                    if (string.IsNullOrWhiteSpace(DocumentName))
                        DocumentName = Path.GetFileName(openFileDialog.FileName);
                }
            }
        }

        #endregion
    }
}
