/*
 * Backs a form that adds, renames and deletes contact groups through an IUnitOfWork, and checks
 * that the name is not blank. The Group property holds the group being edited. Edit swaps in a
 * group from the list. Save picks update or insert by whether the repository already holds that
 * group. Delete removes a group only when it has no relationships. After an insert or delete, the
 * cached AllGroups collection is updated by hand, GroupAdded is raised and a fresh group from
 * CreateNewGroup replaces the edited one, while duplicate names proceed only after the user
 * confirms in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Model;
using Infrastructure.Command;
using Infrastructure.Model.Repositories;
using System.Collections.ObjectModel;
using System.Windows.Data;
using Microsoft.Practices.Prism.Logging;
using Infrastructure.EventArguments;

namespace ContactManager.ViewModel
{
    public class GroupViewModel:ViewModelBase,INotifyPropertyChanged,IDataErrorInfo
    {
        private ILoggerFacade _loggerService = null;
        /// <summary>
        /// The group being added or edited; GroupName reads and writes through it, so it must not
        /// be null whenever GroupName is used.
        /// </summary>
        private Group _group = null;
        /// <summary>
        /// Filled lazily by AllGroups and then kept in step by hand on add and delete; null means
        /// not loaded yet.
        /// </summary>
        private ObservableCollection<Group> _groups = null;
        /// <summary>
        /// Every query, save and cancel in this class goes through this unit of work.
        /// </summary>
        private IUnitOfWork _uow = null;
        private ICommand _saveCommand=null;
        private ICommand _cancelCommand=null;
        private ICommand _editCommand = null;
        private ICommand _deleteCommand = null;

        /// <summary>
        /// Raised after a group is inserted and also after one is deleted; handlers receive the
        /// affected group.
        /// </summary>
        public event EventHandler<GroupAddedEventArgs> GroupAdded;

        /// <summary>
        /// The setter raises a change only for Group, not GroupName, so callers that swap the group
        /// also raise GroupName themselves, as Save and Delete do.
        /// </summary>
        public Group Group
        {
            get { return _group; }
            set
            {
               
                _group = value;
                RaisePropertyChanged("Group");
            }
        }

        

        /// <summary>
        /// The setter title-cases non-null input with the current thread culture, so "close
        /// friends" becomes "Close Friends"; null is stored as is and makes validation fail.
        /// </summary>
        public string GroupName
        {
            get { return _group.GroupName; }
            set {
                if (value != null)
                    _group.GroupName = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(value);
                else
                    _group.GroupName = value;
                RaisePropertyChanged("GroupName");

                   
            }
        }

         /// <summary>
         /// The first read loads every group sorted by name; later reads return the same
         /// collection, so rows added outside this view model do not appear in it.
         /// </summary>
         public ObservableCollection<Group> AllGroups
        {
            get { if (_groups == null)
                _groups = new ObservableCollection<Group>(_uow.Groups.GetAll().OrderBy(o=>o.GroupName)); 
                    return _groups; }
          
        }

        #region ICommand
        /// <summary>
        /// Each command is built once on first access and reused; Save is enabled only while
        /// IsValid holds, and the other three are always enabled.
        /// </summary>
        public ICommand SaveCommand {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(param => Save(param), param => CanSave(param));
                return _saveCommand;
            }
        }     

        public ICommand EditCommand {

            get {
                if (_editCommand == null)
                    _editCommand = new RelayCommand(param => Edit(param), param => CanEdit(param));
                return _editCommand;
            }
        }

        public ICommand CancelCommand
        {
            get {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel(param), param => CanCancel(param));
                return _cancelCommand;
            }
                    
        }

        public ICommand DeleteCommand
        {
            get {
                if (_deleteCommand == null)
                    _deleteCommand = new RelayCommand(param => Delete(param), param => CanDelete(param));
                return _deleteCommand;
            }
                    
        }

       
        #endregion ICommand

        #region Constructor
        /// <summary>
        /// The group passed in becomes the edited one, so it is expected to be non-null because
        /// GroupName dereferences it.
        /// </summary>
        public GroupViewModel(Group group, IUnitOfWork uow,ILoggerFacade loggerService)
        {
            _uow = uow;
            _group = group;
            _loggerService = loggerService;
        }

        #endregion Constructor



        #region CanDelete()
        private bool CanDelete(object param)
        {
            return true;

        }
        #endregion CanDelete()

        #region Delete()
        /// <summary>
        /// The confirmation is shown before the parameter is checked, so a parameter that is not a
        /// Group passes the prompt and then does nothing.
        /// </summary>
        private void Delete(object param)
        {
            if (MessageBox.Show("Do u want to Delete Group?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Group group = param as Group;
                if (group != null)
                {
                    // A group that still has relationships is refused, and the user is told it
                    // contains contacts.
                    if (!group.Relationships.Any())
                    {
                        _uow.Groups.Remove(group);
                        // The change is committed before the cached list is touched, so the list
                        // loses the row only after Save returns.
                        _uow.Save();
                        AllGroups.Remove(group);
                        _loggerService.Log(this.ToString() + " :- Group Delete successfully.", Category.Exception, Priority.High);
                        GroupAddedEventArgs ev = new GroupAddedEventArgs(group);
                        if (GroupAdded != null)
                            GroupAdded(this, ev);
                        // Replaces the deleted group with a new one so the form is ready for the
                        // next entry.
                        Group = _uow.Groups.CreateNewGroup();
                        // Clearing the name of the new group makes the form invalid, so Save stays
                        // disabled until the user types a new name.
                        GroupName = null;
                        RaisePropertyChanged("Group");
                        RaisePropertyChanged("GroupName");
                    }
                    else
                    {
                        MessageBox.Show("Group Contains Contacts");
                        _loggerService.Log(this.ToString() + " :- Group Contains Contacts.", Category.Exception, Priority.High);
                    }
                }
            }
                
        }
        #endregion Delete()

        #region CanEdit()
        private bool CanEdit(object param)
        {
            return true;
        }
        #endregion CanEdit()

        #region Edit()
        /// <summary>
        /// Makes the chosen group the edited one; later typing changes that same instance directly
        /// rather than a copy.
        /// </summary>
        private void Edit(object param)
        {
            Group group = param as Group;
            if (group != null)
            {
                _loggerService.Log(this.ToString() + " :- Group Edit.", Category.Exception, Priority.High);
                Group = group;
                // Reassigning the name runs the setter, which title-cases it and raises the
                // GroupName change for the bindings.
                GroupName = group.GroupName;
            }
        }
        #endregion Edit()

        #region CanSave()
        /// <summary>
        /// Save is enabled exactly when the name is not null, empty or whitespace.
        /// </summary>
        private bool CanSave(object param)
        {
           
            return IsValid;
           
        }
        #endregion CanSave()

        #region Save()
        /// <summary>
        /// The group counts as existing (an update) when the repository's full list contains it,
        /// and otherwise as new (an insert).
        /// </summary>
        private void Save(object param)
        {
           
                if (_uow.Groups.GetAll().Contains(_group)) //Edit
                {
                    // Only another group, one with a different ID, with the same name counts as a
                    // duplicate, so saving a group under its own name is not flagged.
                    IEnumerable<Group> groupList = _uow.Groups.Query(s => s.GroupID != Group.GroupID && s.GroupName==this.GroupName);
                    if (groupList.Any())
                    {
                        if (MessageBox.Show("This Group Name already Exists." + Environment.NewLine + GroupName + Environment.NewLine + "Do you want to continue?", "Edit Group", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _uow.Save();
                            // After committing, contacts whose GroupNames contains the group's
                            // name are reloaded from the database so their stored values overwrite
                            // the cached ones.
                            IList<Infrastructure.Model.Contact> contactList = _uow.Contacts.Query(q => q.GroupNames != null && q.GroupNames.Contains(_group.GroupName)).ToList();
                            foreach (Contact item in contactList)
                            {
                                Infrastructure.Model.Contact contact = item;
                                _uow.Context.Refresh(RefreshMode.OverwriteCurrentValues, contact);
                                
                            }
                            _loggerService.Log(this.ToString() + " :- Group Updates Successfully.", Category.Exception, Priority.High);
                        }
                        else
                        {
                            // Declining discards pending updates, then the property and list-view
                            // notifications make the form and the list show the restored values.
                            _uow.CancelUpdates();
                            _loggerService.Log(this.ToString() + " :- Group Cancel Updates.", Category.Exception, Priority.High);
                            RaisePropertyChanged("Group");
                            RaisePropertyChanged("GroupName");
                            CollectionViewSource.GetDefaultView(AllGroups).Refresh();
                        }      
                    }
                    else
                    {
                        _uow.Save();
                        IList<Infrastructure.Model.Contact> contactList = _uow.Contacts.Query(q => q.GroupNames != null && q.GroupNames.Contains(_group.GroupName)).ToList();
                        foreach (Contact item in contactList)
                        {
                            Infrastructure.Model.Contact contact = item;
                            _uow.Context.Refresh(RefreshMode.OverwriteCurrentValues, contact);

                        } 
                        // Only a rename without a duplicate closes the window; the
                        // confirmed-duplicate path keeps it open.
                        OnRequestClose();
                    }
                }
                else //Add
                {
                    // Any existing group with exactly the same name counts as a duplicate here.
                    if (_uow.Groups.Query(q => q.GroupName.Equals(GroupName)).Any())
                    {
                        if (MessageBox.Show("This Group Name already Exists." + Environment.NewLine + GroupName + Environment.NewLine + "Do you want to continue?", "New Group", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Answering No calls CancelInserts and re-raises the form's
                            // properties, and the group stays in Group for correction.
                            _uow.CancelInserts();
                            _loggerService.Log(this.ToString() + " :- Group Cancel Inserts.", Category.Exception, Priority.High);
                            RaisePropertyChanged("Group");
                            RaisePropertyChanged("GroupName");
                        }
                        else
                        {
                            // Only when Add reports success is the group saved, announced,
                            // appended to AllGroups and replaced by a new one.
                            if (_uow.Groups.Add(_group)) //add to database
                            {
                                _uow.Save();
                                GroupAddedEventArgs ev = new GroupAddedEventArgs(_group);
                                if (GroupAdded != null)
                                    GroupAdded(this, ev);
                                _loggerService.Log(this.ToString() + " :- Group Add successfully.", Category.Exception, Priority.High);
                                // Appending by hand keeps the cached list current without
                                // reloading it from the repository.
                                AllGroups.Add(_group);
                                Group = _uow.Groups.CreateNewGroup();
                                RaisePropertyChanged("Group");
                                RaisePropertyChanged("GroupName");
                            }
                        }
                    }
                    else
                    {
                        // Without a duplicate name, the insert runs with no prompt.
                        if (_uow.Groups.Add(_group)) //add to database
                        {
                            _uow.Save();
                            GroupAddedEventArgs ev = new GroupAddedEventArgs(_group);
                            if (GroupAdded != null)
                                GroupAdded(this, ev);
                            _loggerService.Log(this.ToString() + " :- Group Add successfully.", Category.Exception, Priority.High);
                            AllGroups.Add(_group);
                            Group = _uow.Groups.CreateNewGroup();
                            RaisePropertyChanged("Group");
                            RaisePropertyChanged("GroupName");
                        }
                    }
                }



           
        }
        #endregion Save()

        #region CanCancel()
        private bool CanCancel(object param)
        {
            return true;
        }
        #endregion CanCancel()

        #region Cancel()
        private void Cancel(object param)
        {
            // Pending updates are discarded before the view is asked to close.
            _uow.CancelUpdates();
            OnRequestClose();
        }
        #endregion Cancel()
        #region IDataError Members

        //Not Used
        string IDataErrorInfo.Error
        {
            get { return null; }
        }

        /// <summary>
        /// WPF binding calls this for each bound property; a non-null string marks that field
        /// invalid and is shown as its error.
        /// </summary>
        string IDataErrorInfo.this[string propertyName]
        {
            get { return this.GetValidationError(propertyName); }
        }

        /// <summary>
        /// Only GroupName is validated, and IsValid checks each name listed here.
        /// </summary>
        static readonly string[] ValidatedProperties = { "GroupName" };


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

        #endregion // IDataErrorInfo Members


        string GetValidationError(string propertyName)
        {
            // Names not in the list return null at once, so the Debug.Fail default is reached only
            // if a name is listed without a matching case.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "GroupName":
                    error = ValidateGroupName();
                    break;            


                   
                default:
                    Debug.Fail("Unexpected property being validated on Service: " + propertyName);
                    break;
            }

            return error;
        }

        private string ValidateGroupName()
        {
            if (IsStringMissing(GroupName))
            {
                return "Enter Name.";
            }
            return null;
        }

        #region Helpers

        /// <summary>
        /// Null, empty and whitespace-only strings all count as missing; for example, "   " trims
        /// to empty.
        /// </summary>
        static bool IsStringMissing(string value)
        {
            return String.IsNullOrEmpty(value) || value.Trim() == String.Empty;
        }


        #endregion 

    }
}
