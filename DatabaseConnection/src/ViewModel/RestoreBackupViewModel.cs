/*
 * View model for the restore-backup window. The user picks one .sdf file through
 * SelectPathCommand, and RestoreBackupCommand runs the restore on a BackgroundWorker. The worker
 * asks for confirmation, opens the chosen file and runs a count query on it, then closes and
 * disposes the shared unit of work. After that it copies the backup over ContactManager.sdf in the
 * local application data folder through a temporary file. IsActive marks the busy period for the
 * view, and IsBackpSuccessfully records the outcome. Both worker completion and Cancel raise
 * RequestClose so the window can close.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.IO;
using Unity;
using System.ComponentModel;
using System.Windows.Forms;
using Infrastructure.Model.Repositories;
using System.Data.SqlServerCe;
using Infrastructure;
using Infrastructure.Command;

namespace DatabaseConnection.ViewModel
{
    public class RestoreBackupViewModel : ViewModelBase
    {
        /// <summary>
        /// Backing field for IsActive, true while a restore is in progress.
        /// </summary>
        bool _isActive;

        ICommand _selectPathCommand;
        ICommand _restoreBackupCommand;
        ICommand _cancelCommand;

        IUnityContainer container;

        /// <summary>
        /// A single worker per view model, reused for every restore request.
        /// </summary>
        BackgroundWorker restoreBackupBackgroundWorker = new BackgroundWorker();

        
        string _selectPath;
        /// <summary>
        /// Set by DoWork: true only after the file swap completes; false when the user declines or
        /// any step throws. It can be read after RequestClose fires.
        /// </summary>
        public bool IsBackpSuccessfully = false;

        /// <summary>
        /// Must be assigned before a restore runs; DoWork closes its connection and disposes it so
        /// the live database file is released before being replaced.
        /// </summary>
        public IUnitOfWork uow;

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
                RaisePropertyChanged("IsActive");
            }
        }

        public string SelectedPath
        {
            get{return _selectPath;}
            set{_selectPath = value; RaisePropertyChanged("SelectedPath");}
        }

        public RestoreBackupViewModel(IUnityContainer container)
        {
            this.container = container;
        }

        public ICommand SelectPathCommand
        {
            get
            {
                // Commands are created on first access and cached, so bindings always receive the
                // same instance.
                if (_selectPathCommand == null)
                    _selectPathCommand = new RelayCommand((param) => SelectPath());
                return _selectPathCommand;
            }
        }

        public ICommand RestoreBackupCommand
        {
            get
            {
                if (_restoreBackupCommand == null)
                    _restoreBackupCommand = new RelayCommand((param) => RestoreBackup() , Param=>CanRestoreBackup());

                return _restoreBackupCommand;
            }

        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand((param) => Cancel(param), param => CanCancel(param));
                return _cancelCommand;
            }
        }




        #region SelectPath

        private void SelectPath()
        {
            OpenFileDialog o = new OpenFileDialog();
            // Limits the dialog to SQL CE database files, one at a time.
            o.Filter = "Database Files|*.sdf";
            o.Multiselect = false;

            // SelectedPath changes only when the user confirms the dialog; cancelling keeps any
            // earlier choice.
            if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SelectedPath = o.FileName;
            }
        }

        #endregion //Select path

        #region RestoreBackup

        private bool CanRestoreBackup()
        {
            bool canRestoreBackup = true;

            // Only a null path disables the command; the file itself is checked when DoWork opens
            // it.
            if (SelectedPath == null)
                canRestoreBackup = false;

            return canRestoreBackup;

        }



        private void RestoreBackup()
        {

            // The busy state is shown before the worker starts, covering the confirmation prompt
            // too.
            IsActive = true;
            restoreBackupBackgroundWorker.DoWork += new DoWorkEventHandler(restoreBackupBackgroundWorker_DoWork);
            restoreBackupBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(restoreBackupBackgroundWorker_RunWorkerCompleted);
            // If a restore is already running, no second run is started.
            if (!restoreBackupBackgroundWorker.IsBusy)
                restoreBackupBackgroundWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Runs after DoWork whatever its outcome, so the busy state is cleared and the window is
        /// asked to close after success, failure or the user answering No.
        /// </summary>
        private void restoreBackupBackgroundWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            IsActive = false;
            RaisePropertyChanged("IsActive");
            OnRequestClose();
        }

        private void restoreBackupBackgroundWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
           
            // The default button is No (Button2); any answer other than Yes skips the restore and
            // leaves the flag false.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to Restore the database ?\n\nIf you click Yes, application will shut down.", "Restore database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                IsActive = true;
                if (SelectedPath != null)
                {

                    try
                    {
                        // The connection string is built from the chosen file path alone.
                        SqlCeConnectionStringBuilder connectionStringBuilder = new SqlCeConnectionStringBuilder();
                        connectionStringBuilder.DataSource = SelectedPath;
                        connectionStringBuilder.PersistSecurityInfo = false;
                        SqlCeConnection sqlCeConnection = new SqlCeConnection(connectionStringBuilder.ConnectionString);
                        sqlCeConnection.Open();
                        // Counts contacts other than ID 1 whose IsSetVisible is 'true'. If opening
                        // or querying the backup throws, the outer catch reports failure before
                        // the live database is touched.
                        SqlCeCommand sqlCeCommnad = new SqlCeCommand("select count(*) from Contact where ContactID!=1 and IsSetVisible='true'", sqlCeConnection);
                        int contactCount = (Int32)sqlCeCommnad.ExecuteScalar();
                        sqlCeConnection.Close();

                        try
                        {
                            // Closing and disposing the unit of work releases the current database
                            // file so it can be deleted and replaced.
                            uow.Context.Connection.Close();
                            uow.Dispose();

                            string localApplicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                            // Target is
                            // LocalApplicationData\Contact_Manager_Database\ContactManager.sdf.
                            string cmDbFilePath = Path.Combine(localApplicationDataPath, "Contact_Manager_Database");

                            // The backup is copied to a temporary file first, so a failed copy
                            // leaves the old database in place.
                            File.Copy(SelectedPath, cmDbFilePath + "\\ContactManager.sdf.tmp", true);
                            // File.Move will not overwrite an existing file, so the old database
                            // must be deleted before the temporary copy is renamed into place.
                            File.Delete(cmDbFilePath + "\\ContactManager.sdf");
                            File.Move(cmDbFilePath + "\\ContactManager.sdf.tmp", cmDbFilePath + "\\ContactManager.sdf");
                            System.Windows.Forms.MessageBox.Show("BackUp restored successfully", "Done", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            IsBackpSuccessfully = true;
                        }
                        catch (Exception)
                        {
                            // Any exception from closing, disposing, copying, deleting or moving
                            // lands here and is reported as the file being in use.
                            System.Windows.Forms.MessageBox.Show("Database is used by another program(s) .Please close program(s) first.", "Restore database", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            IsBackpSuccessfully = false;
                        }

                    }
                    catch (Exception)
                    {
                                // Reached when the backup file cannot be opened or queried, for
                                // example when it lacks a Contact table.
                                System.Windows.Forms.MessageBox.Show("Restored Failed.", "Restore database", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                IsBackpSuccessfully = false;
                    }


                }



            }
            else
            {
                // The user declined the confirmation, so nothing was changed.
                IsBackpSuccessfully = false;
            }

        }



        #endregion //Restore backup


        #region Cancel
        private bool CanCancel(object param)
        {
            // Cancel is always available, even while a restore is running.
            return true;
        }

        private void Cancel(object param)
        {
            // Closes the window without restoring; IsBackpSuccessfully keeps whatever value it
            // already had.
            OnRequestClose();
        }
        #endregion //Cancel Command



    }
}
