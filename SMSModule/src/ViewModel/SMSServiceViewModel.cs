using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using SMSModule.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace SMSModule.ViewModel
{
    /// <summary>
    /// Edit form and list for SMS services. The field properties read and write straight through to
    /// the current SMSService, and changes are persisted through the shared unit of work.
    /// </summary>
    public class SMSServiceViewModel : ViewModelBase, IDataErrorInfo
    {
        private SMSService _smsService;
        ObservableCollection<SMSService> _smsServices;
        IUnitOfWork _uow;

        #region SMSService

        /// <summary>
        /// Returns the SMS service data object.
        /// </summary>
        public SMSService SMSService
        {
            get { return _smsService; }
            set
            {
                _smsService = value;
                this.RaisePropertyChanged("SMSService");
            }
        }

        /// <summary>
        /// Gets/sets the SMS service name.
        /// </summary>
        /// <remarks>
        /// These property should be used to bind the view to the ViewModel. The SMS service 
        /// itself should not be exposed to the view, so that everything is properly
        /// decoupled.
        /// </remarks>
        public string SMSServiceName
        {
            get { return _smsService.SMSServiceName; }
            set
            {
                _smsService.SMSServiceName = value;
                this.RaisePropertyChanged("SMSServiceName");
            }
        }

        /// <summary>
        /// Gets/sets the SMS sending API.
        /// </summary>
        /// <remarks>
        /// These property should be used to bind the view to the ViewModel. The SMS service 
        /// itself should not be exposed to the view, so that everything is properly
        /// decoupled.
        /// </remarks>
        public string SMSAPI
        {
            get { return _smsService.SMSAPI; }
            set
            {
                _smsService.SMSAPI = value;
                this.RaisePropertyChanged("SMSAPI");
            }
        }

        /// <summary>
        /// Gets/sets the balance API.
        /// </summary>
        /// <remarks>
        /// These property should be used to bind the view to the ViewModel. The SMS service 
        /// itself should not be exposed to the view, so that everything is properly
        /// decoupled.
        /// </remarks>
        public string BalanceAPI
        {
            get { return _smsService.BalanceAPI; }
            set
            {
                _smsService.BalanceAPI = value;
                this.RaisePropertyChanged("BalanceAPI");
            }
        }

        /// <summary>
        /// Gets/sets the scheduled SMS API.
        /// </summary>
        /// <remarks>
        /// These property should be used to bind the view to the ViewModel. The SMS service 
        /// itself should not be exposed to the view, so that everything is properly
        /// decoupled.
        /// </remarks>
        public string ScheduleSMSAPI
        {
            get { return _smsService.ScheduleSMSAPI; }
            set
            {
                _smsService.ScheduleSMSAPI = value;
                this.RaisePropertyChanged("ScheduleSMSAPI");
            }
        }

        /// <summary>
        /// Returns a collection of all SMS services that are available in the 
        /// database, ordered by name.
        /// </summary>
        public ObservableCollection<SMSService> AllSMSServices
        {
            get
            {

                // Loaded once on first access and sorted by name. Services added later go to the
                // end and are not re-sorted.
                if (_smsServices == null)

                    
                    _smsServices = new ObservableCollection<SMSService>( 
                       _uow.SMSServices.GetAll().OrderBy(o => o.SMSServiceName));
                
                return _smsServices;
            }
        }

        #endregion // SMSService


        #region SaveCommand

        ICommand _saveCommand;

        /// <summary>
        /// Returns the command to save the SMS service.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(
                        param => Save(param),
                        param => CanSave(param)
                        );
                return _saveCommand;
            }
        }

        #endregion // SaveCommand

        #region EditCommand

        ICommand _editCommand;

        /// <summary>
        /// Returns the command to edit an SMS service.
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                if (_editCommand == null)
                    _editCommand = new RelayCommand(
                        param => Edit(param),
                        param => CanEdit(param)
                        );
                return _editCommand;
            }
        }

        #endregion // EditCommand

        #region CancelCommand

        ICommand _cancelCommand;

        /// <summary>
        /// Returns the command to cancel the changes and close.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(
                        param => Cancel(param),
                        param => CanCancel(param)
                        );
                return _cancelCommand;
            }
        }

        #endregion // CancelCommand


        #region DeleteCommand

        ICommand _deleteCommand;

        /// <summary>
        /// Returns the command to delete an SMS service.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                    _deleteCommand = new RelayCommand(
                        param => Delete(param),
                        param => CanDelete(param)
                        );
                return _deleteCommand;
            }
        }
        #endregion // DeleteCommand
        /// <summary>
        /// smsService must not be null, because every field property dereferences it. It is either
        /// the stored record being edited or a new unsaved one.
        /// </summary>
        public SMSServiceViewModel(SMSService smsService, IUnitOfWork uow)
        {
            _smsService = smsService;
            _uow = uow; 
        }

        /// <summary>
        /// Enabled only when the view passes the selected service as the parameter.
        /// </summary>
        bool CanDelete(object param)
        {
            return (param != null) ? true : false;
        }

        void Delete(object param)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Do u want to Delete SMS Service?", "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.OK)
            {

                SMSService smsService = param as SMSService;
                if (smsService != null)
                {
                    // If the deleted service is the one in the form, the fields are cleared so
                    // the form does not show a removed record.
                    if (ReferenceEquals(_smsService, smsService))
                    {
                        SMSServiceName = null;
                        SMSAPI = null;
                        BalanceAPI = null;
                        ScheduleSMSAPI = null;
                    }
                    
                    // The database is updated first and the list second. If Save throws, the item
                    // stays visible and the list still matches the database.
                    _uow.SMSServices.Remove(smsService);
                    _uow.Save();
                    // If the list was never loaded, this access loads it after the delete, and
                    // Remove finds nothing.
                    AllSMSServices.Remove(smsService);
                    
                    // Raised again so the bindings refresh even when the fields were not cleared.
                    this.RaisePropertyChanged("SMSServiceName");
                    this.RaisePropertyChanged("SMSAPI");
                    this.RaisePropertyChanged("BalanceAPI");
                    this.RaisePropertyChanged("ScheduleSMSAPI");
                }

            }
        }

        bool CanEdit(object param)
        {
            return (param != null) ? true : false;
        }

        void Edit(object param)
        {
            SMSService smsservice = param as SMSService;
            if (smsservice != null)
            {
                // Setting SMSService raises only "SMSService". The four assignments below write
                // each value back onto the same object, which raises a notification for every
                // bound field.
                SMSService = smsservice;
                SMSServiceName = smsservice.SMSServiceName;
                SMSAPI = smsservice.SMSAPI;
                BalanceAPI = smsservice.BalanceAPI;
                ScheduleSMSAPI = smsservice.ScheduleSMSAPI;
            }
        }


        bool CanSave(object param)
        {
            // Ties the Save button to validation, so it stays disabled while the name is blank.
            return this.IsValid;
        }

        void Save(object param)
        {
            // A service already in the repository is an edit and only needs Save. Any other
            // service must be added first.
            if (_uow.SMSServices.GetAll().Contains(_smsService))
            {
                // The duplicate check skips the service's own ID, so keeping an unchanged name
                // while editing is not reported.
                var q = _uow.SMSServices.Query(s => !s.SMSServiceID.Equals(SMSService.SMSServiceID) && s.SMSServiceName.Equals(SMSServiceName));

                if (q.Any())
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("This SMS Service Name already Exist." +
                           Environment.NewLine + SMSServiceName + Environment.NewLine +
                           "Do you want to continue?", "New SMS Service", System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The user accepted the duplicate name, so the pending edit is saved as it
                        // is.
                        _uow.Save();
                        this.OnRequestClose();
                    }
                    else
                    {

                        // Declining cancels the pending updates, then re-raises the field
                        // notifications so the view reads the fields again.
                        _uow.CancelUpdates();
                        this.RaisePropertyChanged("SMSServiceName");
                        this.RaisePropertyChanged("SMSAPI");
                        this.RaisePropertyChanged("BalanceAPI");
                        this.RaisePropertyChanged("ScheduleSMSAPI");
                    }

                }
                else
                {
                    _uow.Save();
                    this.OnRequestClose();
                }
            }
            else
            {
                // For a new service, any stored service with the same name counts as a duplicate.
                var q = _uow.SMSServices.Query(q1 => q1.SMSServiceName.Equals(SMSServiceName));
                if (q.Any())
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("This SMS Service Name already Exist." +
                          Environment.NewLine + SMSServiceName + Environment.NewLine +
                          "Do you want to continue?", "Edit SMS Service", System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {

                        // The service is saved and listed only when the repository accepts the
                        // add. Otherwise the form keeps its values.
                        if (_uow.SMSServices.Add(_smsService))
                        {
                            _uow.Save();
                            AllSMSServices.Add(_smsService);
                            // A fresh service is swapped in so the form is ready for the next
                            // entry. The setter raises only "SMSService", hence the field
                            // notifications below.
                            SMSService = _uow.SMSServices.CreateNewSMSService();
                            this.RaisePropertyChanged("SMSServiceName");
                            this.RaisePropertyChanged("SMSAPI");
                            this.RaisePropertyChanged("BalanceAPI");
                            this.RaisePropertyChanged("ScheduleSMSAPI");
                        }
                    }


                }
                else
                {
                    if (_uow.SMSServices.Add(_smsService))
                    {
                        _uow.Save();
                        AllSMSServices.Add(_smsService);
                        SMSService = _uow.SMSServices.CreateNewSMSService();
                        this.RaisePropertyChanged("SMSServiceName");
                        this.RaisePropertyChanged("SMSAPI");
                        this.RaisePropertyChanged("BalanceAPI");
                        this.RaisePropertyChanged("ScheduleSMSAPI");
                    }
                }
            }
        }

        
        bool CanCancel(object param)
        {
            return true;
        }

        void Cancel(object param)
        {
            // Pending unit-of-work changes are discarded before the view closes.
            _uow.CancelUpdates();
            this.OnRequestClose();
        }

        #region IDataErrorInfo Members

        string IDataErrorInfo.Error
        {
            // There is no object-level error; validation is reported per property only.
            get { return null; }
        }

        string IDataErrorInfo.this[string propertyName]
        {
            get
            {
                return this.GetValidationError(propertyName);
            }
        }

        #region Validation

        /// <summary>
        /// Returns true if this object has no validation errors.
        /// </summary>
        public bool IsValid
        {
            get
            {
                foreach (string property in ValidatedProperties)
                    if (GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        /// <summary>
        /// Only the name is validated, so the API addresses may be left empty and still save.
        /// </summary>
        static readonly string[] ValidatedProperties = { 
            "SMSServiceName"
        };


        string GetValidationError(string propertyName)
        {
            // Properties not listed always report no error.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "SMSServiceName":
                    error = this.ValidateSMSServiceName();
                    break;
                
            }

            return error;
        }

        string ValidateSMSServiceName()
        {
            if (IsStringMissing(this.SMSServiceName))
            {
                return "Enter Name.";
            }

            return null;
        }

        #endregion // Validation

        #endregion // IDataErrorInfo Members

        static bool IsStringMissing(string value)
        {
            // Null, empty and whitespace-only names such as "   " all count as missing.
            return
                String.IsNullOrWhiteSpace(value) ||
                value.Trim() == String.Empty;
        }
    }
}
