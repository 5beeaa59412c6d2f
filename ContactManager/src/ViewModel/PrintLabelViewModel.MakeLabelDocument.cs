/*
 * Builds a Word label sheet from a template and opens it. PrintLabel sets a wait cursor, calls
 * MakeLabelDocument, opens the returned .docx with its default application, and resets the skip
 * count and copy count. MakeLabelDocument puts NoOfPrintedLabels blank rows in LabelReportTable
 * and passes that dataset, the selected contacts and the copy count to PrintLabels. It then clears
 * older GUID-named .docx files from the temporary folder and copies the chosen sheet's template to
 * a new GUID-named file there. It measures the template's first table, appends cloned rows with
 * one dataset row per label cell, removes the template rows, and saves and closes the file before
 * returning its path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.IO;


using System.Diagnostics;

using System.Data;
using Microsoft.Win32;
using Infrastructure;
using Unity;
using DocumentFormat.OpenXml.Wordprocessing;

namespace ContactManager.ViewModel
{
    public partial class PrintLabelViewModel : ViewModelBase
    {

        #region Events


        /// <summary>
        /// This method used to print the label. It gets the latest contact list and noofCopies
        /// And then forms a dataset and then call printlabel fn
        /// </summary>
        void PrintLabel(Object param) 
        {
            
            // This is needed for the Showing of waitcursor
            // Otherwise waitcursor will not show
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The whole document is built synchronously on this call, so the wait cursor set above
            // stays until it returns.
            string filePath = MakeLabelDocument();

            // The cursor is restored before Word is launched, so the application shows its normal
            // cursor even if opening the file takes a while.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            
            // We are opening the word document here with its default application.
             System.Diagnostics.Process.Start(new ProcessStartInfo(filePath) { CreateNoWindow = true, WindowStyle = ProcessWindowStyle.Hidden, UseShellExecute = true });
            
            // These two properties are the inputs MakeLabelDocument reads, so resetting them means
            // the next print skips no labels and makes one copy unless the user changes them
            // again.
            NoOfPrintedLabels = 0;
            NoofLabelsCopy = 1;
        }

        /// <summary>
        /// Makes the document PrintLabel opens: the labels already used left blank, then each
        /// selected contact's lines once per copy, in a copy of the chosen sheet's template in the
        /// temporary folder. Returns the copy's path.
        /// </summary>
        public string MakeLabelDocument()
        {
            // First we are forming the dataset that we need to print to ms word file.

            ContactManagerDataSet Cntdataset = new ContactManagerDataSet();

            // The list is handed unchanged to PrintLabels below; this method does not read it
            // itself.
            List<ContactViewModel> contacts = null;

            contacts = SelectedContacts;

            _loggerService.Log(this.ToString() + " :- " +
                                       "Filling Dataset for " + NoOfPrintedLabels + " printed Labels.",
                                       Microsoft.Practices.Prism.Logging.Category.Info,
                                       Microsoft.Practices.Prism.Logging.Priority.High);
            // Each blank row stands for one label position already used on the sheet, so real
            // labels start after them. For example, with NoOfPrintedLabels = 3 on a three-column
            // sheet, the whole first row of cells gets no text.
            for (int i = 0; i < NoOfPrintedLabels; i++)
            {
                // Seven empty values, one for each column index 0 to 6 that the cell loops below
                // read, so a blank row produces seven empty runs and no text.
                Cntdataset.Tables["LabelReportTable"].Rows.Add("", "", "", "", "", "", "");
            }

            _loggerService.Log(this.ToString() + " :- " +
                                       "Filled Dataset for " + NoOfPrintedLabels + " printed Labels.",
                                       Microsoft.Practices.Prism.Logging.Category.Info,
                                       Microsoft.Practices.Prism.Logging.Priority.High);


            // PrintLabels gets the same dataset after the blank rows are in it, and the layout
            // below reads LabelReportTable strictly by row index from 0, so the blanks always fill
            // the first cells.
            PrintLabels(Cntdataset, contacts, NoofLabelsCopy);
            
            // We are print the labels and then getting the list of files of word document
            // and then we deleting the word document from that folder only

           
            List<FileInfo> toDeleteFiles = new DirectoryInfo(Path.GetTempPath()).GetFiles().Where(arg => arg.Extension == ".docx" && Guid.TryParseExact(Path.GetFileNameWithoutExtension(arg.Name), "D", out _)).ToList();
            // Only the .docx files this view writes (a GUID name, below) are removed. A file that
            // is locked, for example one still open in Word, throws and is skipped.
            if (toDeleteFiles.Any())
            {
                // Call the delete operation on all files
                foreach (var file in toDeleteFiles)
                {
                    // Each delete has its own try, so one file that cannot be removed does not
                    // stop the rest from being deleted.
                    try
                    {
                        File.Delete(file.FullName);
                    }
                    catch (Exception)
                    {
                        // We are not interested in exception here as we are only deleting files from Temp folder.

                    }
                }
            }

            // Guid.ToString() gives the hyphenated "D" format, which is exactly what the
            // TryParseExact filter above matches, so this file is itself removed on a later call
            // once it is no longer locked.
            string filePath = Path.GetTempPath() + @Guid.NewGuid().ToString() + @".docx";
            // The two selections are read into locals once, and only these locals pick and name
            // the template below.
            string SelectedCompany = this.SelectedCompany;
            string selectedLabelSheet = this.SelectedLabelSheet;

            // Only "Avery" and "Lanridex" produce a template file. Any other company leaves filePath
            // without a file, and the Open call below then throws.
            switch (SelectedCompany)
            {
                case "Avery":
                    {
                       

                        // The sheet name picks the template and filePath is where the copy is
                        // written; the same path is opened and returned below.
                        GetAveryLabel(selectedLabelSheet, filePath);
                        break;
                    }
                case "Lanridex":
                    {
                        // Same contract as the Avery call: sheet name in, template copy written to
                        // filePath.
                        GetLanridexLabel(selectedLabelSheet, filePath);
                        break;
                    }
            }

            // Now we are getting the table and printing that file with dataset.
            var wordDocument = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(filePath, true);
            // All edits below change the in-memory element tree; nothing reaches the file until
            // Save and Close at the end.
            var doc = wordDocument.MainDocumentPart.Document;
            // Only the first table in the body is treated as the label grid; any later tables are
            // left as the template has them.
            Table table = doc.Descendants<Table>().FirstOrDefault();
            TableRow tableRow = table.Elements<TableRow>().First();

            // We are fixing the tables from center
            TableProperties tableProperties = table.GetFirstChild<TableProperties>();
            // A new TableJustification replaces any the template had, so the grid is always
            // centered on the page.
            TableJustification tableJustification = new TableJustification();
            tableJustification.Val = TableRowAlignmentValues.Center;
            tableProperties.TableJustification = tableJustification;

            // The last template row is the pattern for every row built in the equal-height
            // branches. With a single-row template it is the same row as Toprow.
            TableRow tableRowTooPrint = table.Elements<TableRow>().Last();
            // The template row count is kept because exactly that many rows are removed from the
            // front of the table once the new rows are appended.
            int NoOfRow = table.Elements<TableRow>().Count();
            // Cells are counted in the first row only; every later loop assumes each cloned row
            // has at least this many cells.
            int NoOfCelllsofSingleRow = table.Elements<TableRow>().First().Elements<TableCell>().Count();

           int InitialValue = 0;

           // The four branches below fill these from the template. Toprow is the label row to
           // clone, BodyRow a spacer row, the two widths come from the first two cells and the two
           // heights from the first two rows. Where only one cell or row exists, both values are
           // read from it, so the comparison after the branches finds them equal.
           TableRow Toprow = null;
           TableRow BodyRow = null;
           Decimal FirstwidthValue = 0;
           Decimal Secondwidthvalue = 0;
           Decimal FirstHeight = 0;
           Decimal SecondHeight = 0;

            // if label is like 1x8 then we need to check few things
            // To check some predefined setting with respect to width, height and so on
            // as height we are applying the row, we need to take care of both row header height and body height
            if ((NoOfCelllsofSingleRow == 1) && (NoOfRow == 1))
            {
                // One cell and one row: the single row is both the label row and the pattern, and
                // both widths and heights come from the same cell and row.
                Toprow = table.Elements<TableRow>().ElementAt(0);
                BodyRow = null;
                // TableCellWidth.Width is a string attribute, so it is parsed to decimal. Setting
                // both widths to the same value forces the equal-width path below, where every
                // cell holds a label.
                FirstwidthValue = Secondwidthvalue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().First().Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));

                // We are fixing the row height.
                FirstHeight = SecondHeight = (uint)table.Elements<TableRow>().ElementAt(0).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;
            }
            else if (NoOfCelllsofSingleRow == 1)
            {
                // One cell per row but more than one row: row 1 is read as a possible spacer row,
                // and only its height can differ from row 0.
                Toprow = table.Elements<TableRow>().ElementAt(0);
                BodyRow = table.Elements<TableRow>().ElementAt(1);
                FirstwidthValue = Secondwidthvalue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().First().Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));

                // We are fixing the row height.
                FirstHeight = (uint)table.Elements<TableRow>().ElementAt(0).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;
                // If this height differs from row 0's, the document is built from Toprow and
                // BodyRow pairs instead of clones of the last row.
                SecondHeight = (uint)table.Elements<TableRow>().ElementAt(1).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;
            }
            else if (NoOfRow == 1)
            {
                // One row with several cells: both heights come from that row, so the same-height
                // branch is always taken, and only the two cell widths decide between all-label
                // and label-spacer cells.
                Toprow = table.Elements<TableRow>().ElementAt(0);
                BodyRow = null;
                FirstwidthValue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().First().Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));
                // The second cell's width is compared with the first to detect spacer columns; the
                // decision rests only on these two cells.
                Secondwidthvalue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().ElementAt(1).Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));

                // We are fixing the row height.
                SecondHeight = FirstHeight = (uint)table.Elements<TableRow>().ElementAt(0).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;

            }
            else
            {
                
                // Several rows and several cells: both the row heights and the cell widths of the
                // first two rows and cells are read, so all four layouts below are reachable.
                Toprow = table.Elements<TableRow>().ElementAt(0);
                BodyRow = table.Elements<TableRow>().ElementAt(1);
                FirstwidthValue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().First().Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));

                // We are fixing the row height.
                FirstHeight = (uint)table.Elements<TableRow>().ElementAt(0).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;
                // The cast to uint reads the row height value from the first TableRowHeight of the
                // row's properties; only exact equality with FirstHeight matters below.
                SecondHeight = (uint)table.Elements<TableRow>().ElementAt(1).Elements<TableRowProperties>().First().Elements<TableRowHeight>().FirstOrDefault().Val;

                Secondwidthvalue = Decimal.Parse((table.Elements<TableRow>().ElementAt(0).Elements<TableCell>().ElementAt(1).Elements<TableCellProperties>().FirstOrDefault().GetFirstChild<TableCellWidth>().Width));
            }

            // Equal heights mean there is no separate spacer row, so every new row is a deep clone
            // of the last template row and rows follow each other directly.
            if (FirstHeight == SecondHeight)
            {
                // Equal widths mean every cell in a row is a label, so each row takes
                // NoOfCelllsofSingleRow dataset rows.
                if (FirstwidthValue == Secondwidthvalue)
                {
                    // The remainder is the label count for a final partial row. For example, 11
                    // dataset rows with 3 cells give lastrowno = 2, three full rows for rows 0 to
                    // 8, and a last row for rows 9 and 10.
                    int lastrowno = Cntdataset.Tables["LabelReportTable"].Rows.Count % NoOfCelllsofSingleRow;
                    // Full rows continue until only the remainder is left, so InitialValue never
                    // passes the last dataset row inside this loop.
                    while (InitialValue < (Cntdataset.Tables["LabelReportTable"].Rows.Count - lastrowno))
                    {
                        // A deep clone of the pattern row is filled, so the template row itself
                        // stays unchanged for the next clone.
                        TableRow tr = (TableRow)tableRowTooPrint.CloneNode(true);
                        for (int tstNo = 0; tstNo < NoOfCelllsofSingleRow; tstNo++)
                        {
                            // Text goes into the cell's first paragraph, appended after whatever
                            // runs the template already put there.
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            // InitialValue runs across cells and rows, so dataset rows fill cells
                            // left to right and then top to bottom.
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];

                            // We are Figuring which type of label, we need to print whether Avery or Lanridex
                            string company = "";

                            // The formatting key, as the settings screen writes it: the sheet name
                            // for a Lanridex sheet, "Avery" for every Avery sheet.
                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";

                            // The paragraph's formatting is set once per cell from the formatting
                            // key, before any line runs are added.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            // One pass per dataset column, 0 to 6, matching the seven values in
                            // each LabelReportTable row.
                            for (int retries = 0; retries <= 6; retries++)
                            {
                                // A run is appended for every column, even when that column is
                                // blank; only its text and break depend on the value.
                                Run run1 = record.AppendChild(new Run());

                                // We are Figuring which type of label, we need to print whether Avery or Lanridex
                                string company1 = "";

                                // The same key as for the paragraph, read again from the settings
                                // for each line.
                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                // SetLines gets the column index, the empty run and the key before
                                // any text is added to that run.
                                SetLines(retries, run1, company1);
                                // Blank or whitespace-only columns add no text and no break, so a
                                // label with an empty middle line closes up instead of leaving a
                                // gap.
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    // The break is a separate run after the text, so each printed
                                    // line ends on its own line; the last non-blank line also gets
                                    // a trailing break.
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // Moves to the next dataset row for the next cell.
                            InitialValue = InitialValue + 1;
                        }

                        // New rows go after the template rows, which are still at the front of the
                        // table and removed at the end.
                        table.AppendChild<TableRow>(tr);
                    }
                    //// Adding the last row
                    if (lastrowno != 0)
                    {
                        // The partial last row is also cloned from the pattern; its cells past
                        // lastrowno keep the template's content with no label text.
                        TableRow tr = (TableRow)tableRowTooPrint.CloneNode(true);

                        // Only the first lastrowno cells are filled, and InitialValue reaches the
                        // final dataset row on the last pass.
                        for (int tstNo = 0; tstNo < lastrowno; tstNo++)
                        {
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            // After the full rows, InitialValue equals the row count minus
                            // lastrowno, so these are the leftover rows in order.
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];

                            // We are Figuring which type of label, we need to print whether Avery or Lanridex
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";

                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());

                                // We are Figuring which type of label, we need to print whether Avery or Lanridex
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            InitialValue = InitialValue + 1;
                        }

                        table.AppendChild<TableRow>(tr);
                    }

                    //// Removing Top Row
                    for (int i = 1; i <= NoOfRow; i++)
                    {
                        // Removing element 0 NoOfRow times drops exactly the original template
                        // rows, which stay at the front because every new row was appended. With
                        // an empty dataset, the table is left with no rows.
                        table.Elements<TableRow>().ElementAt(0).Remove();
                    }
                }
                else
                {
                    //// Adding the first Row
                    int lastrowno = Cntdataset.Tables["LabelReportTable"].Rows.Count % (NoOfCelllsofSingleRow - (NoOfCelllsofSingleRow / 2));

                    // Whole rows take every label but the lastrowno left for the last row.
                    while (InitialValue < (Cntdataset.Tables["LabelReportTable"].Rows.Count - lastrowno))
                    {
                        // Label and spacer cells alternate, so a row holds NoOfCelllsofSingleRow -
                        // NoOfCelllsofSingleRow / 2 labels. For example, 5 cells give 3 labels in
                        // cells 0, 2 and 4, and 7 labels give lastrowno = 1, two full rows and a
                        // last row with one label.
                        TableRow tr = (TableRow)tableRowTooPrint.CloneNode(true);

                        // The loop steps by two (see the extra increment below), so it visits only
                        // even-numbered cells, which are the label cells.
                        for (int tstNo = 0; tstNo < NoOfCelllsofSingleRow; tstNo++)
                        {
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            // Each visited label cell takes the next dataset row; the spacer cells
                            // are skipped and take none.
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";

                            // Same per-cell formatting as in the all-label branch.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                // As elsewhere, blank columns produce an empty run with no text or
                                // break.
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // This extra increment and the loop's own make tstNo advance by two,
                            // skipping the spacer cell to the right, which keeps its template
                            // content.
                            tstNo = tstNo + 1;
                            InitialValue = InitialValue + 1;
                        }

                        // Each full row is appended directly after the previous one, since no
                        // spacer row exists in this layout.
                        table.AppendChild<TableRow>(tr);
                    }

                    //// Adding the last row
                    if (lastrowno != 0)
                    {
                        // The partial last row is cloned from the same pattern row as the full
                        // rows.
                        TableRow tr = (TableRow)tableRowTooPrint.CloneNode(true);

                        // This bound covers the label cells plus the skipped spacer cells between
                        // them. For example, with lastrowno = 3 the bound is 5, which writes to
                        // cells 0, 2 and 4.
                        for (int tstNo = 0; tstNo < 2 * lastrowno - 1; tstNo++)
                        {
                            // tstNo is always even here, so only label cells are written.
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            // InitialValue is at the first leftover dataset row when this loop
                            // starts.
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";

                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // Same step-by-two as in the full rows, so the spacer cells stay
                            // untouched.
                            tstNo = tstNo + 1;
                            InitialValue = InitialValue + 1;
                        }

                        // Appended last; any label cells past the leftover count keep the template
                        // content.
                        table.AppendChild<TableRow>(tr);
                    }
                    //// Removing Top Row
                    for (int i = 1; i <= NoOfRow; i++)
                    {
                        // Drops the original template rows from the front, leaving only the
                        // generated ones.
                        table.Elements<TableRow>().ElementAt(0).Remove();
                    }
                }
            }
            else
            {
                // Different heights mean the template has a label row followed by a spacer row, so
                // each full label row built here is followed by a clone of BodyRow. BodyRow is
                // always set on this path, because the branches that leave it null read both
                // heights from the same row.
                if (FirstwidthValue == Secondwidthvalue)
                {
                    //// Adding first row
                    int lastrowno = 0;
                    // With a separate body row, when there are fewer labels than label cells,
                    // every label lands in the final partial row. In that case lastrowno is the
                    // whole count instead of the remainder.
                    // Every cell of these rows is a label.
                    if (Cntdataset.Tables["LabelReportTable"].Rows.Count > NoOfCelllsofSingleRow)
                        lastrowno = Cntdataset.Tables["LabelReportTable"].Rows.Count % NoOfCelllsofSingleRow;
                    else
                        lastrowno = Cntdataset.Tables["LabelReportTable"].Rows.Count;

                    // With equal widths, lastrowno is the whole count when the count equals the
                    // cell count. For example, 3 labels and 3 cells give lastrowno = 3, so this
                    // loop is skipped and they all go into the last row with no spacer row after
                    // it, while 6 labels give two full rows, each followed by a spacer row.
                    while (InitialValue < (Cntdataset.Tables["LabelReportTable"].Rows.Count - lastrowno))
                    {
                        // Label rows are cloned from the first template row here, not from the
                        // last one, because the last row may be the spacer row.
                        TableRow tr = (TableRow)Toprow.CloneNode(true);

                        for (int tstNo = 0; tstNo < NoOfCelllsofSingleRow; tstNo++)
                        {
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";

                            // Same per-cell formatting as in the other branches.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);


                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                // Blank columns add no text or break.
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // Advances to the next dataset row for the next cell.
                            InitialValue = InitialValue + 1;
                        }

                        table.AppendChild<TableRow>(tr);

                        // The spacer row is a deep clone with no data written into it; it only
                        // keeps the template's vertical gap between label rows.
                        TableRow Bodytr = (TableRow)BodyRow.CloneNode(true);
                        table.AppendChild<TableRow>(Bodytr);
                    }

                    //// Adding last row
                    if (lastrowno != 0)
                    {
                        // The partial last row is a label row with no spacer row after it.
                        TableRow tr = (TableRow)Toprow.CloneNode(true);

                        // Only the leftover count of cells is filled; the rest keep the template's
                        // content.
                        for (int tstNo = 0; tstNo < lastrowno; tstNo++)
                        {
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery"; 
                            
                            // Same per-cell formatting.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // After this loop, InitialValue equals the dataset row count.
                            InitialValue = InitialValue + 1;
                        }

                        table.AppendChild<TableRow>(tr);
                    }

                    //// Removing Top Row
                    for (int i = 1; i <= NoOfRow; i++)
                    {
                        // Removes the original template rows, including the label and spacer rows
                        // used as patterns, which were cloned before this point.
                        table.Elements<TableRow>().ElementAt(0).Remove();
                    }
                }
                else
                {
                    //// Adding the first Row
                    int lastrowno = Cntdataset.Tables["LabelReportTable"].Rows.Count % (NoOfCelllsofSingleRow - (NoOfCelllsofSingleRow / 2));

                    // Labels per row are counted as in the same-height spacer branch, but here a
                    // count that fills exact rows gives lastrowno = 0. For example, 3 labels and 5
                    // cells give one full row followed by a spacer row, and no last row.
                    while (InitialValue < (Cntdataset.Tables["LabelReportTable"].Rows.Count - lastrowno))
                    {
                        // Label rows come from the first template row and spacer rows from the
                        // second.
                        TableRow tr = (TableRow)Toprow.CloneNode(true);

                        for (int tstNo = 0; tstNo < NoOfCelllsofSingleRow; tstNo++)
                        {
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            // Each label cell takes the next dataset row, left to right across the
                            // row.
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";
                            
                            // Same per-cell formatting.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                // Blank columns add no text or break.
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // With the loop's own increment this advances tstNo by two, so the
                            // spacer cells are skipped.
                            tstNo = tstNo + 1;
                            InitialValue = InitialValue + 1;
                        }

                        table.AppendChild<TableRow>(tr);
                        // A spacer row follows every full label row, including the last full one
                        // before any partial row.
                        TableRow Bodytr = (TableRow)BodyRow.CloneNode(true);
                        table.AppendChild<TableRow>(Bodytr);
                    }

                    //// Adding the last row
                    if (lastrowno != 0)
                    {
                        // The partial last row has no spacer row after it.
                        TableRow tr = (TableRow)Toprow.CloneNode(true);

                        // Label cells and the spacer cells between them, as in the same-height
                        // spacer branch.
                        for (int tstNo = 0; tstNo < 2 * lastrowno - 1; tstNo++)
                        {
                            // Only even-numbered cells are reached, because of the extra increment
                            // further down.
                            var record = tr.Descendants<TableCell>().ElementAt(tstNo).Elements<Paragraph>().First();
                            DataRow row = Cntdataset.Tables["LabelReportTable"].Rows[InitialValue];
                            string company = "";

                            if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                company = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                            else
                                company = "Avery";
                            
                            // Same per-cell formatting.
                            SetAlignmentAndTextDirectionAndIndentation(record, company);

                            for (int retries = 0; retries <= 6; retries++)
                            {
                                Run run1 = record.AppendChild(new Run());
                                string company1 = "";

                                if (LabelSettingServiceModule.Properties.Settings.Default.LabelCompanyName.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                                    company1 = LabelSettingServiceModule.Properties.Settings.Default.LabelSheetName;
                                else
                                    company1 = "Avery";

                                SetLines(retries, run1, company1);
                                if (!string.IsNullOrWhiteSpace(row.ItemArray[retries].ToString()))
                                {
                                    run1.AppendChild(new Text(row.ItemArray[retries].ToString()));
                                    record.Append(new Run(new Break()));
                                }
                            }

                            // Steps over the spacer cell, as in the full rows.
                            tstNo = tstNo + 1;
                            InitialValue = InitialValue + 1;
                        }

                        // Appended after the last full row's spacer row.
                        table.AppendChild<TableRow>(tr);
                    }

                    //// Removing Top Row
                    for (int i = 1; i <= NoOfRow; i++)
                    {
                        // Removes the template rows from the front of the table, leaving only
                        // generated rows.
                        table.Elements<TableRow>().ElementAt(0).Remove();
                    }
                }
            }

                
                
                // Writes the edited element tree back into the package's main document part.
                doc.Save();

            // Closing releases the file, which must happen before PrintLabel hands the path to the
            // shell to open.
            wordDocument.Close();

            // The path of the new temporary document; it is deleted by the cleanup above on a
            // later call once it is no longer locked.
            return filePath;
        }


        #endregion
    }
}
