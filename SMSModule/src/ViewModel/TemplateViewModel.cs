/*
 * Edits and stores SMS message templates. One template is the current editing target, shown to the
 * view through TemplateName, Message and a character count, while AllTemplates loads the stored
 * list sorted by name. The Save, Edit, Cancel and Delete commands share one unit of work, whose
 * Save commits pending changes and whose CancelUpdates discards them. Save either commits an
 * already stored template and requests close, or adds a new one to the list and starts a fresh
 * template. IDataErrorInfo validation checks only that the name is not blank, and CanSave reuses
 * that check.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SMSModule.ViewModel {
    public class TemplateViewModel : ViewModelBase, IDataErrorInfo {
        #region Fields

        // Reference to track the Template
        private Template _template;
        private ObservableCollection<Template> _templates;
        private IUnitOfWork _uow;

        #endregion //Fields

        #region CTOR

        public TemplateViewModel(Template template, IUnitOfWork uow) {
            _template = template;
            _uow = uow;
        }

        #endregion // CTOR

        #region Properties

        public Template Template {
            get { return _template; }
            set {
                _template = value;
                RaisePropertyChanged("Template");
            }
        }

        /// <summary>
        ///     Get/Sets the Name
        /// </summary>
        public string TemplateName {
            get {
                // The name is shown lower-cased and then title-cased with the current culture,
                // e.g. "hELLO wORLD" becomes "Hello World", and a null name is returned as null.
                // _template is dereferenced here, so it must not be null.
                return _template.Name != null ? Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(_template.Name.ToLower()) : _template.Name;
            }

            set {
                // The raw value is stored, so the stored name keeps its typed casing while the
                // getter shows it title-cased.
                _template.Name = value;
                RaisePropertyChanged("TemplateName");
            }
        }

        public string Message {
            get { return _template.Message; }
            set {
                _template.Message = value;
                RaisePropertyChanged("Message");
                // MessageCharCount is raised too, so a bound counter refreshes as the message
                // changes.
                RaisePropertyChanged("MessageCharCount");
            }
        }

        public int MessageCharCount {
            get {
                // Counts the characters of the message, e.g. "Hi there" gives 8, and gives 0 when
                // either the template or its message is null.
                return _template != null ?_template.Message != null ? _template.Message.Count() : 0 : 0;
            }
        }

        public ObservableCollection<Template> AllTemplates {
            get {
                // Loaded once, on first access. Save and Delete afterwards add or remove items
                // directly instead of reloading the list.
                if (_templates == null) _templates = new ObservableCollection<Template>(_uow.Templates.GetAll().OrderBy(o => o.Name));
                return _templates;
            }
        }

        #endregion // Properties

        #region Commands

        private ICommand _saveCommand;
        public ICommand SaveCommand {
            get {
                // Each command is created on its first get and cached, so bindings keep getting
                // the same instance.
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(param => Save(param),
                                                    param => CanSave(param));
                return _saveCommand;
            }
        }

        private ICommand _editCommand;
        public ICommand EditCommand {
            get {
                if (_editCommand == null)
                    _editCommand = new RelayCommand(param => Edit(param),
                                                        param => CanEdit(param));
                return _editCommand;
            }
        }

        private ICommand _cancelCommand;
        public ICommand CancelCommand {
            get {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel(param),
                                                      param => CanCancel(param));
                return _cancelCommand;
            }
        }

        private ICommand _deleteCommand;
        public ICommand DeleteCommand {
            get {
                if (_deleteCommand == null)
                    _deleteCommand = new RelayCommand(param => Delete(param),
                                                      param => CanDelete(param));
                return _deleteCommand;
            }
        }

        private bool CanDelete(object param) {
            return true;
        }

        private void Delete(object param) {
            // Nothing is deleted unless the user confirms with OK.
            if(MessageBox.Show("Do u want to Delete Template?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                var template = param as Template;
                if (template != null) {
                    // Deleting the template being edited clears its name and message through the
                    // setters, which empties the editor fields before the object is removed.
                    if (ReferenceEquals(_template, template)) {
                        TemplateName = null;
                        Message = null;
                    }
                    // The template is removed from the repository and committed before it is taken
                    // out of the displayed list.
                    _uow.Templates.Remove(template);
                    _uow.Save();
                    AllTemplates.Remove(template);
                }
            }
        }

        private bool CanEdit(object param) {
            return true;
        }

        private void Edit(object param) {
            var template = param as Template;
            if(template != null) {
                // The passed template becomes the editing target. The next two assignments write
                // its own values back into it, which mainly raises change notifications for the
                // bound fields.
                Template = template;
                TemplateName = template.Name;
                Message = template.Message;
                RaisePropertyChanged("MessageCharCount");
            }
        }

        /// <summary>
        ///     Check wheter Can save or has error
        /// </summary>
        private bool CanSave(object param) {
            // Save stays disabled while the name is blank.
            return this.IsValid;
        }

        /// <summary>
        ///     Save the Template
        /// </summary>
        private void Save(object param) {
            // A template that is already stored is treated as an edit and is committed with
            // _uow.Save alone, without Add.
            if(_uow.Templates.GetAll().Contains(_template)) {
                // Finds other templates, with a different TemplateID, whose stored name equals the
                // title-cased TemplateName.
                var temp = _uow.Templates.Query(s => !s.TemplateID.Equals(Template.TemplateID) && s.Name.Equals(TemplateName));
                if(temp.Any()) {
                    if(MessageBox.Show("This TemplateName already Exist." + Environment.NewLine + TemplateName + Environment.NewLine + "Do you want to continue?", "New TemplateName", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        _uow.Save();
                        OnRequestClose();
                    } else {
                        // Declining discards the pending changes and raises TemplateName again, so
                        // the view rereads the restored name.
                        _uow.CancelUpdates();
                        RaisePropertyChanged("TemplateName");
                    }
                } else {
                    _uow.Save();
                    OnRequestClose();
                }
            } else {
                // For a new template, an existing template with the same name asks for
                // confirmation, and the template is added only on Yes.
                bool exist = _uow.Templates.Query(q => q.Name.Equals(TemplateName)).Any();
                if(exist) {
                    if(MessageBox.Show("This TemplateName Name already Exist." + Environment.NewLine + TemplateName + Environment.NewLine + "Do you want to continue?", "Edit TemplateName", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        // Add returns a bool. Only on true is the template committed, appended to
                        // the list and replaced by a fresh one from CreateNewTemplate. The three
                        // raises then refresh the bound fields to the new template's values. This
                        // branch leaves the view open for further entries.
                        if(_uow.Templates.Add(_template)) {
                            _uow.Save();
                            AllTemplates.Add(_template);
                            Template = _uow.Templates.CreateNewTemplate();
                            RaisePropertyChanged("TemplateName");
                            RaisePropertyChanged("Message");
                            RaisePropertyChanged("MessageCharCount");
                        }
                    }
                } else {
                    // Same add path, taken without confirmation when no stored template has this
                    // name.
                    if(_uow.Templates.Add(_template)) {
                        _uow.Save();
                        AllTemplates.Add(_template);
                        Template = _uow.Templates.CreateNewTemplate();
                        RaisePropertyChanged("TemplateName");
                        RaisePropertyChanged("Message");
                        RaisePropertyChanged("MessageCharCount");
                    }
                }
            }
        }

        /// <summary>
        ///     Check wheter to can Cancel
        /// </summary>
        private bool CanCancel(object param) {
            return true;
        }

        /// <summary>
        ///     Close the View
        /// </summary>
        private void Cancel(object param) {
            // Pending changes are discarded before the view is asked to close.
            _uow.CancelUpdates();
            OnRequestClose();
        }

        #endregion // Commands

        #region IDataErrorInfo Members

        string IDataErrorInfo.Error {
            // No object-level error is reported. Per-property errors come from the indexer below.
            get { return null; }
        }

        string IDataErrorInfo.this[string propertyName] {
            get { return GetValidationError(propertyName); }
        }

        // All of the properties that will be validated must be listed here,
        // so IsValid knows which ones to check.
        static readonly string[] ValidatedProperties = { "TemplateName" };

        /// <summary>
        ///     Gets wheter there is any error
        /// </summary>
        public bool IsValid {
            // Returns false at the first listed property that has a validation error.
            get {
                // Return false if any of the fields
                // has a validation error.
                foreach (string property in ValidatedProperties)
                    if (GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        /// <summary>
        ///     Get Error In a Property
        /// </summary>
        private string GetValidationError(string propertyName) {
            // Unlisted properties get null, so binding shows no error for them.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName) {
                case "TemplateName":
                    error = this.ValidateTemplateName();
                    break;
            }
            return error;
        }

        /// <summary>
        ///     Check for Valid <see cref="TemplateName" />
        /// </summary>
        /// <returns>Error Description</returns>
        private string ValidateTemplateName() {
            if(TemplateViewModel.IsStringMissing(this.TemplateName)) {
                return "Enter Name.";
            }
            return null;
        }

        /// <summary>
        ///     check for empty String
        /// </summary>
        /// <param name="value">string to check</param>
        /// <returns></returns>
        private static bool IsStringMissing(string value) {
            // A name of only whitespace also counts as missing, e.g. "   " yields "Enter Name.".
            return string.IsNullOrEmpty(value) || value.Trim() == string.Empty;
        }

        #endregion
    }
}
