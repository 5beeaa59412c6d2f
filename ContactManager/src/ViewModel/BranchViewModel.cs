/*
 * Backs the dialog that adds one branch. It lists the existing branches and, on save, gives the
 * new branch to the unit of work, then saves and closes only if the repository accepts it. Both a
 * successful save and a cancel end in OnRequestClose, which the opener wires to closing the
 * window.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Logging;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// View model for the new branch dialog opened from the bank account dialog: it lists the
    /// branches and saves the new one through the same unit of work.
    /// </summary>
    public class BranchViewModel : ViewModelBase
    {
        private Branch _branch;
        private IUnitOfWork _uow;
        private ILoggerFacade _loggerService;
        private ObservableCollection<Branch> _branches;
        private ICommand _saveCommand;
        private ICommand _cancelCommand;

        public BranchViewModel(Branch branch, IUnitOfWork uow, ILoggerFacade loggerService)
        {
            _branch = branch;
            _uow = uow;
            _loggerService = loggerService;
        }

        public Branch Branch
        {
            get { return _branch; }
        }

        public ObservableCollection<Branch> AllBranches
        {
            // The branches are read on the first binding and then kept. The list is a snapshot and
            // does not follow later changes in the repository.
            get { return _branches ?? (_branches = new ObservableCollection<Branch>(_uow.Branches.GetAll())); }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(param => Save())); }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => Cancel())); }
        }

        private void Save()
        {
            // When Add returns false, nothing is saved or logged and the dialog stays open.
            if (_uow.Branches.Add(_branch))
            {
                _uow.Save();
                _loggerService.Log(this.ToString() + " :- Branch Add successfully.", Category.Info, Priority.None);
                OnRequestClose();
            }
        }

        private void Cancel()
        {
            // The unit of work is shared with the caller, so the inserts it has queued are
            // cancelled before the window closes.
            _uow.CancelInserts();
            OnRequestClose();
        }
    }
}
