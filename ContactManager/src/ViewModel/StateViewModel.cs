/*
 * Backs a window for adding, editing and deleting State records through a unit of work, with
 * commands bound by the view. Edit loads a chosen State into the form. Save checks for duplicate
 * names, attaches a country, then either flushes changes to a tracked state or inserts a new one.
 * Delete refuses states that still have cities. The form reads and writes through the shared
 * _state field, and the cached AllStates list is updated by hand after each save so the view
 * matches what was persisted.
 */
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventArguments;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// IDataErrorInfo lets bindings ask for per-property errors, and IsValid, built from the same
    /// checks, enables or disables SaveCommand.
    /// </summary>
    public class StateViewModel : ViewModelBase, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Raised after a successful add and also after a delete, carrying the affected State.
        /// </summary>
        public event EventHandler<StateAddedEventArgs> StateAdded;
        /// <summary>
        /// The entity the form edits; StateName dereferences it, so it must not be null while the
        /// view is bound.
        /// </summary>
        private State _state;
        /// <summary>
        /// Stays null until AllStates is first read, then holds the loaded list.
        /// </summary>
        private ObservableCollection<State> _states = null;
        private IUnitOfWork _uow;
        private ICommand _saveCommand;
        private ICommand _cancelCommand;
        private ICommand _editCommand;
        private ICommand _deleteCommand;
        private Country _selectedCountry;
        private ILoggerFacade _loggerService;
        public State State
        {
            get { return _state; }
            set
            {
                _state = value;
                RaisePropertyChanged("State");
            }
        }
        public ObservableCollection<State> AllStates
        {
            // The first read loads all states ordered by StateName; later reads return that same
            // collection, so raising "AllStates" only makes views re-read it and does not reload
            // it.
            get { return _states ?? (_states = new ObservableCollection<State>(_uow.States.GetAll().OrderBy(o => o.StateName))); }
        }
        public string StateName
        {
            get { return _state.StateName; }
            set
            {
                _state.StateName = value;
                RaisePropertyChanged("StateName");
            }
        }
        public Country SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set
            {
                _selectedCountry = value;
                RaisePropertyChanged("SelectedCountry");
                RaisePropertyChanged("AllStates");
            }
        }
        public IEnumerable<Country> AllCountries
        {
            get
            {
                // Queries the repository on every read; nothing is cached.
                return _uow.Countries.GetAll();
            }
        }
        public ICommand SaveCommand
        {
            get
            {
                // Built once on first access; its can-execute check uses IsValid, so saving is
                // disabled while the name is blank or whitespace.
                return _saveCommand ?? (_saveCommand = new RelayCommand(param => Save(param), param => CanSave(param)));

            }
        }
        public ICommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(param => Edit(param), param => CanEdit(param)));
            }
        }
        public ICommand DeleteCommand
        {
            get
            {
                // Has no can-execute check, so delete is always enabled and relies on its own
                // checks.
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(param => Delete(param)));
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => Cancel(param)));
            }
        }
        /// <summary>
        /// The state passed in becomes the form's entity, so it should be a non-null State, such as
        /// one from CreateNewState.
        /// </summary>
        public StateViewModel(State state, IUnitOfWork uow, ILoggerFacade loggerService)
        {
            _uow = uow;
            _state = state;
            _loggerService = loggerService;
        }

        #region Delete
        private void Delete(object param)
        {
            // Nothing happens if the user cancels the prompt or if the parameter is not a State.
            if (System.Windows.Forms.MessageBox.Show("Do u want to Delete State?", "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                var state = param as State;
                if (state != null)
                {
                    // A state is removed only when it has no cities; otherwise a message is shown
                    // and no data changes.
                    if (!state.City.Any())
                    {
                        // The repository removal is saved before the cached list is changed, so
                        // the list mirrors what was persisted.
                        _uow.States.Remove(state);
                        _uow.Save();
                        AllStates.Remove(state);
                        var args = new StateAddedEventArgs(state);
                        if (StateAdded != null)
                            StateAdded(this, args);
                        // Resets the form to a fresh state; StateName = null writes to that new
                        // entity and raises its change.
                        if (_state != null)
                        {
                            _state = _uow.States.CreateNewState();
                            StateName = null;
                            SelectedCountry = null;
                        }
                        _loggerService.Log(this.ToString() + " :- State Deleted successfully.", Category.Info, Priority.None);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("State Contains Cities");
                        _loggerService.Log(this.ToString() + " :- State Contains Cities.", Category.Info, Priority.Low);
                    }
                }
            }
        }
        #endregion

        #region Edit
        private bool CanEdit(object param)
        {
            return true;
        }
        private void Edit(object param)
        {
            var state = param as State;
            if (state != null)
            {
                _loggerService.Log(this.ToString() + " :- State Edit.", Category.Exception, Priority.High);
                // The form now edits the selected entity itself, so edits change the tracked
                // object until Save persists them or Cancel discards them.
                State = state;
                // Setting State raises only "State", so the name field has to be refreshed
                // explicitly.
                RaisePropertyChanged("StateName");
                SelectedCountry = state.Country;
            }
        }
        #endregion

        #region Save
        private bool CanSave(object param)
        {
            return this.IsValid;
        }
        private void Save(object param)
        {
            // Looks for other records with the same name; the StateID check keeps a state from
            // matching itself, so renaming state 5 to its own name finds nothing.
            var records = _uow.States.Query(q => q.StateID != this.State.StateID && q.StateName.Equals(State.StateName));
            // Continues when there are no duplicates, or when there are duplicates and the user
            // answers Yes.
            if (!records.Any() || (records.Any() && System.Windows.Forms.MessageBox.Show("This State Name already Exist." + Environment.NewLine + State.StateName + Environment.NewLine + "Do you want to continue?", "New State", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
            {
                CheckCountry();
                // A state returned by GetAll is already tracked, so saving just flushes its edits;
                // a state from CreateNewState is not, so it is inserted.
                if (_uow.States.GetAll().Contains(_state))
                { 
                    SaveState(); 
                }
                else
                {
                    Add();
                }
            }
        }
        private void CheckCountry()
        {
            if (SelectedCountry == null)
            {
                // With no country selected, the state is tied to a placeholder country named by a
                // single space, reusing an existing one if found.
                var country = _uow.Countries.Query(q => q.CountryName.Equals(" ")).FirstOrDefault();
                if (country == null)
                {
                    _state.Country = new Country();
                    _state.Country.CountryName = " ";
                    // The new placeholder is only queued here and is written by the Save that
                    // follows.
                    _uow.Countries.Add(_state.Country);
                }
                else
                    State.Country = country;
            }
            else
                State.Country = SelectedCountry;
        }
        private void SaveState()
        {
            _uow.Save();
            // Only the update path closes the window; Add keeps it open for the next entry.
            this.OnRequestClose();
        }

        private void Add()
        {
            _uow.States.Add(_state);
            _uow.Save();
            AllStates.Add(_state);
            var args = new StateAddedEventArgs(_state);
            if (StateAdded != null)
                StateAdded(this, args);
            // After an insert the form restarts with a blank state and no selected country.
            State = _uow.States.CreateNewState();
            RaisePropertyChanged("StateName");
            SelectedCountry = null;
            RaisePropertyChanged("AllStates");
        }
        #endregion

        #region Cancel
        private void Cancel(object param)
        {
            // Discards pending changes, including edits made to an entity loaded by Edit.
            _uow.CancelUpdates();
            _loggerService.Log(this.ToString() + " :- Cancel State Window", Category.Exception, Priority.High);
            this.OnRequestClose();
        }
        #endregion

        #region Error Handling
        string IDataErrorInfo.Error
        {
            // No object-level error is reported; validation is per property only.
            get { return (null); }
        }
        string IDataErrorInfo.this[string propertyName]
        {
            get { return this.GetValidationError(propertyName); }
        }

        public bool IsValid
        {
            get
            {
                foreach (var property in ValidatedProperties)
                {
                    if (GetValidationError(property) != null)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        private string GetValidationError(string propertyName)
        {
            // Properties outside ValidatedProperties always count as valid.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
            {
                return (null);
            }
            string error = null;
            switch (propertyName)
            {
                case "StateName":
                    error = this.ValidateStateName();
                    break;
            }
            return error;
        }

        private string ValidateStateName()
        {
            if (IsStringMissing(StateName))
            {
                return "Enter Name.";
            }
            return null;
        }
        private static bool IsStringMissing(string value)
        {
            // Whitespace counts as missing: "  " trims to empty, so the name check returns "Enter
            // Name."
            return (String.IsNullOrEmpty(value) || value.Trim() == String.Empty);
        }
        private static readonly string[] ValidatedProperties = { "StateName" };
        #endregion
    }
}
