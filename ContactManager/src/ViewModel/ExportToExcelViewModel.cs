/*
 * Builds a contact list export from a user-chosen set of columns, then either saves it as a CSV
 * file or prints it through Excel. The constructor fills AllPropertyNames with 41 column labels.
 * The view ticks IsIncludeInExport on these labels, one at a time or through SelectAll, and
 * ExportToExcelCommand can run once at least one is ticked. ExportToExcel copies each
 * ContactViewModel in AllContacts into a DataTable whose columns are the ticked labels, and hands
 * it to the IImportExportService registered under "CSVService". The constructor used decides the
 * branch: the four-argument one leads to a save dialog, while the one with an extra param writes a
 * temporary CSV and prints it through Excel interop.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Logging;
using InterfaceProject;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using Unity;
using System.Drawing;

namespace ContactManager.ViewModel
{
    /// <summary>
    /// Holds the column choices and the contact list for a single export or print run, and closes
    /// itself through OnRequestClose when that run ends.
    /// </summary>
    public class ExportToExcelViewModel : ViewModelBase
    {
        #region Fields



        private ILoggerFacade _loggerService;

        /// <summary>
        /// Only read once, in the constructor, to reach the data context's mapping.
        /// </summary>
        private IUnitOfWork _uow;
        /// <summary>
        /// Resolved from the container again on every export, so each run gets whatever the
        /// container returns for "CSVService" at that moment.
        /// </summary>
        private IImportExportService imoprtExportService;
        private ICommand _exportToExcelCommand;
        private ICommand _cancelCommand;
        /// <summary>
        /// Source rows for the export; each entry becomes one DataRow, in list order, with no
        /// filtering.
        /// </summary>
        private List<ContactViewModel> AllContacts;

        /// <summary>
        /// Used only to resolve the named CSV export service when an export or print runs.
        /// </summary>
        private IUnityContainer container;
        private ObservableCollection<ExportExcel> _allPropertyNames;
        /// <summary>
        /// Column choices shown to the user; their order here is the column order of the exported
        /// table.
        /// </summary>
        public ObservableCollection<ExportExcel> AllPropertyNames
        {
            get { return _allPropertyNames; }
            set
            {
                _allPropertyNames = value;
                this.RaisePropertyChanged("AllPropertyNames");
            }
        }
        private bool _selectAll = false;
        /// <summary>
        /// Setting this pushes the same value onto every item's IsIncludeInExport, so ticking it
        /// selects all 41 columns and clearing it deselects them all; it relies on AllPropertyNames
        /// already being filled, which the constructor ensures.
        /// </summary>
        public bool SelectAll
        {
            get
            { return _selectAll; }

            set
            {
                _selectAll = value;
                foreach (ExportExcel item in AllPropertyNames)
                {
                    if (value)
                        item.IsIncludeInExport = true;
                    else
                        item.IsIncludeInExport = false;
                }
                this.RaisePropertyChanged("AllPropertyNames");
                this.RaisePropertyChanged("SelectAll");
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the collaborators and builds the fixed list of 41 labels. Each label must match,
        /// character for character, a name tested in ExportToExcel, because columns are filled by
        /// string comparison; a label with no matching test would export as an empty column.
        /// </summary>
        public ExportToExcelViewModel(IUnitOfWork _uow, List<ContactViewModel> AllContacts, IUnityContainer container, ILoggerFacade loggerService)
        {
            this._uow = _uow;
            this.AllContacts = AllContacts;
            this.container = container;
            _loggerService = loggerService;
            MetaModel model = _uow.Context.Mapping;
            AllPropertyNames = new ObservableCollection<ExportExcel>();
            AllPropertyNames.Add(new ExportExcel("Personal Title"));
            AllPropertyNames.Add(new ExportExcel("First Name"));
            AllPropertyNames.Add(new ExportExcel("Middle Name"));
            AllPropertyNames.Add(new ExportExcel("Last Name"));
            AllPropertyNames.Add(new ExportExcel("Job Title"));
            // Spelled exactly as the comparison in ExportToExcel expects; changing one spelling
            // without the other leaves the company column empty.
            AllPropertyNames.Add(new ExportExcel("Comapany"));
            AllPropertyNames.Add(new ExportExcel("Work Address 1"));
            AllPropertyNames.Add(new ExportExcel("Work Address 2"));
            AllPropertyNames.Add(new ExportExcel("Work Address 3"));
            AllPropertyNames.Add(new ExportExcel("Work City"));
            AllPropertyNames.Add(new ExportExcel("Work Pincode"));
            AllPropertyNames.Add(new ExportExcel("Work State"));
            AllPropertyNames.Add(new ExportExcel("Work Country"));
            AllPropertyNames.Add(new ExportExcel("Work Mobile 1"));
            AllPropertyNames.Add(new ExportExcel("Work Mobile 2"));
            AllPropertyNames.Add(new ExportExcel("Work Telephone"));
            AllPropertyNames.Add(new ExportExcel("Work Fax"));
            AllPropertyNames.Add(new ExportExcel("Work Email"));
            AllPropertyNames.Add(new ExportExcel("Home Address 1"));
            AllPropertyNames.Add(new ExportExcel("Home Address 2"));
            AllPropertyNames.Add(new ExportExcel("Home Address 3"));
            AllPropertyNames.Add(new ExportExcel("Home City"));
            AllPropertyNames.Add(new ExportExcel("Home Pincode"));
            AllPropertyNames.Add(new ExportExcel("Home State"));
            AllPropertyNames.Add(new ExportExcel("Home Country"));
            AllPropertyNames.Add(new ExportExcel("Home Mobile"));
            AllPropertyNames.Add(new ExportExcel("Home Telephone"));
            AllPropertyNames.Add(new ExportExcel("Home Fax"));
            AllPropertyNames.Add(new ExportExcel("Home Email"));
            AllPropertyNames.Add(new ExportExcel("Birthday"));
            AllPropertyNames.Add(new ExportExcel("Anniversary"));
            AllPropertyNames.Add(new ExportExcel("CST No"));
            AllPropertyNames.Add(new ExportExcel("TIN No"));
            AllPropertyNames.Add(new ExportExcel("GST No"));
            AllPropertyNames.Add(new ExportExcel("PAN No"));
            AllPropertyNames.Add(new ExportExcel("ECC"));
            AllPropertyNames.Add(new ExportExcel("Service Tax"));
            AllPropertyNames.Add(new ExportExcel("Gender"));
            AllPropertyNames.Add(new ExportExcel("Remarks"));
            AllPropertyNames.Add(new ExportExcel("Group Names"));
            AllPropertyNames.Add(new ExportExcel("Website"));
        }

        /// <summary>
        /// Chooses the print branch in ExportToExcel instead of the save-file branch; it is set
        /// only by the five-argument constructor.
        /// </summary>
        private bool IsDirectPrint = false;

        /// <summary>
        /// The param value itself is never read; calling this overload at all is what switches the
        /// view model into direct-print mode.
        /// </summary>
        public ExportToExcelViewModel(IUnitOfWork _uow, List<ContactViewModel> AllContacts, IUnityContainer container, object param, ILoggerFacade loggerService)
            : this(_uow, AllContacts, container, loggerService)
        {
            IsDirectPrint = true;
        }
        #endregion // Constructor

        #region ExportToExcelCommand
        /// <summary>
        /// Created lazily on first read and then reused, so the same RelayCommand, with its
        /// CanExportToExcel check, is handed out on every access.
        /// </summary>
        public ICommand ExportToExcelCommand
        {
            get
            {
                if (_exportToExcelCommand == null)
                    _exportToExcelCommand = new RelayCommand(param => ExportToExcel(), param => CanExportToExcel());
                return _exportToExcelCommand;
            }
        }
        #endregion ExportToExcelCommand

        #region CanceCommand
        /// <summary>
        /// Created lazily like ExportToExcelCommand; it has no can-execute check, so it is always
        /// available.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                    _cancelCommand = new RelayCommand(param => Cancel());
                return _cancelCommand;
            }
        }
        #endregion CanceCommand

        /// <summary>
        /// Closes without exporting anything; no file is written and no service is resolved.
        /// </summary>
        private void Cancel()
        {
            this.OnRequestClose();
        }


        #region Methods

        /// <summary>
        /// True when at least one column is ticked, so an export never produces a table with zero
        /// columns.
        /// </summary>
        private bool CanExportToExcel()
        {
            return AllPropertyNames.Where(w => w.IsIncludeInExport).Count() > 0;
        }

        /// <summary>
        /// First builds an in-memory DataTable from the ticked columns and all contacts, then
        /// either saves it as a CSV the user names or prints a temporary CSV through a hidden Excel
        /// instance.
        /// </summary>
        private void ExportToExcel()
        {

            System.Data.DataTable dt = new System.Data.DataTable();

            // Columns come in AllPropertyNames order, not the order they were ticked: ticking
            // "Website" and then "First Name" still yields First Name, Website.
            foreach (ExportExcel item in AllPropertyNames.Where(w => w.IsIncludeInExport))
            {
                dt.Columns.Add(item.PropertyName);
            }
            // Each cell is filled by testing the column name against every known label; tests that
            // don't match leave the cell untouched. Example: with only "First Name" and "Work
            // City" ticked, a contact with no WorkContactCity gets its first name and a null Work
            // City.
            foreach (ContactViewModel item in AllContacts)
            {
                DataRow dr = dt.NewRow();

                foreach (DataColumn column in dt.Columns)
                {
                    if (column.ColumnName.Equals("Comapany"))
                        dr[column] = item.CompanyName;
                    if (column.ColumnName.Equals("First Name"))
                        dr[column] = item.FirstName;
                    if (column.ColumnName.Equals("Last Name"))
                        dr[column] = item.LastName;
                    if (column.ColumnName.Equals("Middle Name"))
                        dr[column] = item.MiddleName;
                    if (column.ColumnName.Equals("Personal Title"))
                        dr[column] = item.PersonalTitle;
                    if (column.ColumnName.Equals("Gender"))
                        dr[column] = item.SelectedGender;
                    if (column.ColumnName.Equals("Birthday"))
                        dr[column] = item.Birthday;
                    if (column.ColumnName.Equals("Anniversary"))
                        dr[column] = item.Anniversary;
                    // Unlike the other fields, Remarks is read through the underlying Contact
                    // object instead of a view-model property.
                    if (column.ColumnName.Equals("Remarks"))
                        dr[column] = item.Contact.Remarks;

                    if (column.ColumnName.Equals("Home Address 1"))
                        dr[column] = item.HomeAddress1;
                    if (column.ColumnName.Equals("Home Address 2"))
                        dr[column] = item.HomeAddress2;
                    if (column.ColumnName.Equals("Home Address 3"))
                        dr[column] = item.HomeAddress3;
                    // City, state and country all hang off HomeContactCity, so a missing city
                    // blanks all three; state and country are read through the city's State and
                    // its Country.
                    if (column.ColumnName.Equals("Home City"))
                        dr[column] = item.HomeContactCity != null ? item.HomeContactCity.CityName : null;
                    if (column.ColumnName.Equals("Home State"))
                        dr[column] = item.HomeContactCity != null ? item.HomeContactCity.State.StateName : null;
                    if (column.ColumnName.Equals("Home Country"))
                        dr[column] = item.HomeContactCity != null ? item.HomeContactCity.State.Country.CountryName : null;
                    if (column.ColumnName.Equals("Home Pincode"))
                        dr[column] = item.HomePincode;
                    if (column.ColumnName.Equals("Home Mobile"))
                        dr[column] = item.HomeMobile;
                    if (column.ColumnName.Equals("Home Telephone"))
                        dr[column] = item.HomeTelephone;
                    if (column.ColumnName.Equals("Home Fax"))
                        dr[column] = item.HomeFax;
                    if (column.ColumnName.Equals("Home Email"))
                        dr[column] = item.HomeEmail;

                    // Job title is an object reference here, so only its JobTitleName goes into
                    // the cell, or null when none is set.
                    if (column.ColumnName.Equals("Job Title"))
                        dr[column] = item.ContactJobTitle != null ? item.ContactJobTitle.JobTitleName : null;
                    if (column.ColumnName.Equals("Work Address 1"))
                        dr[column] = item.WorkAddress1;
                    if (column.ColumnName.Equals("Work Address 2"))
                        dr[column] = item.WorkAddress2;
                    if (column.ColumnName.Equals("Work Address 3"))
                        dr[column] = item.WorkAddress3;
                    // Work location follows the same pattern as the home one: WorkContactCity
                    // supplies city, state and country, or null for all three.
                    if (column.ColumnName.Equals("Work City"))
                        dr[column] = item.WorkContactCity != null ? item.WorkContactCity.CityName : null;
                    if (column.ColumnName.Equals("Work State"))
                        dr[column] = item.WorkContactCity != null ? item.WorkContactCity.State.StateName : null;
                    if (column.ColumnName.Equals("Work Country"))
                        dr[column] = item.WorkContactCity != null ? item.WorkContactCity.State.Country.CountryName : null;
                    if (column.ColumnName.Equals("Work Pincode"))
                        dr[column] = item.WorkPincode;
                    if (column.ColumnName.Equals("Work Mobile 1"))
                        dr[column] = item.WorkMobile1;
                    if (column.ColumnName.Equals("Work Mobile 2"))
                        dr[column] = item.WorkMobile2;
                    if (column.ColumnName.Equals("Work Telephone"))
                        dr[column] = item.WorkTelephone;
                    if (column.ColumnName.Equals("Work Fax"))
                        dr[column] = item.WorkFax;
                    if (column.ColumnName.Equals("Work Email"))
                        dr[column] = item.WorkEmail;


                    if (column.ColumnName.Equals("Group Names"))
                        dr[column] = item.GroupNames;
                    if (column.ColumnName.Equals("Website"))
                        dr[column] = item.Website;



                    if (column.ColumnName.Equals("CST No"))
                        dr[column] = item.CSTNo;
                    if (column.ColumnName.Equals("TIN No"))
                        dr[column] = item.TINNo;
                    if (column.ColumnName.Equals("GST No"))
                        dr[column] = item.GSTNo;
                    if (column.ColumnName.Equals("PAN No"))
                        dr[column] = item.PANNo;
                    if (column.ColumnName.Equals("ECC"))
                        dr[column] = item.ECC;
                    if (column.ColumnName.Equals("Service Tax"))
                        dr[column] = item.ServiceTax;
                    if (column.ColumnName.Equals("Bank Account Details"))
                        dr[column] = item.ContactBankAccounts;
                }
                // The row is added only after every column has been visited, so each contact
                // appears exactly once.
                dt.Rows.Add(dr);
            }


            // Save branch: nothing is written unless the user confirms the dialog; cancelling
            // leaves the window open.
            if (!IsDirectPrint)
            {

                try
                {
                    System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                    // The suggested name ends with today's date as two-digit day, two-digit month
                    // and four-digit year, joined by hyphens.
                    sfd.FileName = "Export Excel Contacts List " + System.DateTime.Now.ToString("dd-MM-yyyy");
                    sfd.Filter = "CSV Files|*.csv";
                    sfd.DefaultExt = ".csv";
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _loggerService.Log(this.ToString() + " :- Export Excel .csv Contacts.", Category.Info, Priority.High);
                        // The service is handed the finished table and the chosen path before
                        // Export is called.
                        imoprtExportService = container.Resolve<IImportExportService>("CSVService");
                        imoprtExportService.DataTable = dt;
                        imoprtExportService.FilePath = sfd.FileName;
                        imoprtExportService.Export();
                        _loggerService.Log(this.ToString() + " :- Export Excel .csv Contacts successfully.", Category.Info, Priority.High);
                        System.Windows.Forms.MessageBox.Show("Contacts are exported successfully.", "Export", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // The window closes only after a confirmed, completed save; a failure
                        // keeps it open.
                        this.OnRequestClose();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in this block, from the dialog, the resolve or the export,
                    // shows this same message, and the window stays open so the user can retry.
                    System.Windows.Forms.MessageBox.Show("File is used by another process. Please try again.", "Export", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // Declared outside the try so the catch and the cleanup after it can close
                // whatever was opened before a failure.
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Application ExcelApp = null;

                try
                {
                    _loggerService.Log(this.ToString() + " :- Printing Excel .csv Contacts.", Category.Info, Priority.High);
                    System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                    // Print branch: the table goes to a fixed-name file in the user's temp folder,
                    // which Excel then opens. The same Path.Combine expression is repeated at both
                    // deletes, so all three must stay identical for the temp file to be removed.
                    imoprtExportService = container.Resolve<IImportExportService>("CSVService");
                    imoprtExportService.DataTable = dt;
                    imoprtExportService.FilePath = Path.Combine(Path.GetTempPath(), "Exported File.csv");
                    imoprtExportService.Export();
                    _loggerService.Log(this.ToString() + " :- Printing start Excel .csv Contacts.", Category.Info, Priority.High);
                    //Print

                    ExcelApp = new Microsoft.Office.Interop.Excel.Application();
                    // Excel runs hidden and with alerts off, so opening and printing the CSV shows
                    // no Excel window or prompts.
                    ExcelApp.Visible = false;
                    ExcelApp.DisplayAlerts = false;
                    // Opening a CSV gives a workbook with one sheet, which becomes the ActiveSheet
                    // styled below.
                    workbook = ExcelApp.Workbooks.Open(imoprtExportService.FilePath);

                    Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.ActiveSheet;
                    // EntireRow on A1 styles all of row 1, the header row written from the column
                    // names, in white bold text on gray.
                    Microsoft.Office.Interop.Excel.Range range = worksheet.Range["A1", "A1"];
                    range.EntireRow.Interior.Color = XlRgbColor.rgbGray;
                    range.EntireRow.Font.Color = XlRgbColor.rgbWhite;
                    range.EntireRow.Font.Bold = System.Drawing.FontStyle.Bold;
                    range.EntireRow.Font.Size = "10";
                    // Data formatting covers rows 2 to 201, that is the header plus up to 200
                    // contacts.
                    Microsoft.Office.Interop.Excel.Range range1 = worksheet.Range["A2", "AO201"];
                    range1.EntireRow.Font.Size = "10";
                    // EntireColumn widens columns A through AO, which is 41 columns, as many as a
                    // full selection can hold.
                    Microsoft.Office.Interop.Excel.Range range2 = worksheet.Range["A1:AO201", Type.Missing];
                    // The 20-unit width and the wrapping are applied before page breaks are read,
                    // so the orientation check below sees the final layout.
                    range2.EntireColumn.ColumnWidth = 20;
                    worksheet.Range["A2", "AO201"].Style.WrapText = true;
                    // Repeats the header row at the top of every printed page.
                    worksheet.PageSetup.PrintTitleRows = "$1:$1";
                    // A vertical page break means the columns don't fit one page wide. With none,
                    // portrait is used; with one or more, landscape.
                    if (worksheet.VPageBreaks.Count < 1)
                    {
                        worksheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;
                    }
                    else
                    {
                        worksheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
                    }
                    // Sends the sheet to the default printer with Excel's default print settings.
                    workbook.PrintOut();
                }
                catch (Exception ex)
                {
                    // On failure, Excel is shut down here and both references are nulled, so the
                    // cleanup after the catch does not close them a second time.
                    if (workbook != null)
                        workbook.Close(false, Type.Missing, Type.Missing);
                    if (ExcelApp != null)
                        ExcelApp.Quit();
                    workbook = null;
                    ExcelApp = null;
                    // The temp CSV is removed even when printing failed.
                    File.Delete(Path.Combine(Path.GetTempPath(), "Exported File.csv"));
                    _loggerService.Log(this.ToString() + " :- Printing Excel .csv Contacts failed. " + ex.Message, Category.Exception, Priority.High);
                    System.Windows.Forms.MessageBox.Show("Contacts could not be printed. Please check that Excel is installed and try again.", "Print", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

                // Normal cleanup: the workbook is closed without saving, so the styling never goes
                // back into the CSV, and then Excel is asked to quit.
                if (workbook != null)
                    workbook.Close(false, Type.Missing, Type.Missing);
                if (ExcelApp != null)
                    ExcelApp.Quit();
                File.Delete(Path.Combine(Path.GetTempPath(), "Exported File.csv"));
                _loggerService.Log(this.ToString() + " :- Printing Complete Excel .csv Contacts successfully.", Category.Info, Priority.High);

                // Unlike the save branch, the print branch closes the window after its attempt
                // whether or not printing succeeded.
                this.OnRequestClose();
            }

        }

        #endregion

    }
}
