using System;
using System.IO;
using LoggerService;
using InterfaceProject;
using System.Data;

namespace ImportExportService
{
    public class CSVService : IImportExportService
    {
        private string filePath;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        private DataTable dataTable;

        public DataTable DataTable
        {
            get { return dataTable; }
            set { dataTable = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public CSVService()
        { }

        public void Export()
        {
            StreamWriter sw;
            // Either branch leaves an empty file at FilePath, so the append below starts from
            // nothing and never adds to earlier content; FilePath and DataTable must be set before
            // Export is called.
            if (!File.Exists(FilePath))
            {
                sw = new StreamWriter(FilePath);
                sw.Close();
            }
            else
            {
                File.Delete(FilePath);
                sw = new StreamWriter(FilePath);
                sw.Close();
            }

            sw = File.AppendText(FilePath);
            string lineForWrite = "";
            // The header line lists each column name followed by a comma, and the trailing comma
            // is then trimmed; columns A and B give "A,B," and then "A,B".
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                lineForWrite += DataTable.Columns[i].ColumnName + ",";
            }
            if (lineForWrite.EndsWith(","))
                lineForWrite = lineForWrite.TrimEnd(',');
            sw.WriteLine(lineForWrite);


            for (int i = 0; i < DataTable.Rows.Count; i++)
            {
                lineForWrite = "";
                for (int j = 0; j < DataTable.Columns.Count; j++)
                {
                    // Each cell is wrapped in double quotes with any inner quote doubled, so a
                    // comma inside a value stays in one cell; the value say "hi" becomes """hi""".
                    lineForWrite += string.Format("\"{0}\",", (DataTable.Rows[i].ItemArray[j] != null) ? DataTable.Rows[i].ItemArray[j].ToString().Replace("\"", "\"\"") : string.Empty);
                }
                // Row lines get the same trailing-comma trim as the header.
                if (lineForWrite.EndsWith(","))
                    lineForWrite = lineForWrite.TrimEnd(',');
                sw.WriteLine(lineForWrite);
            }
            // Closing the writer flushes its buffered lines to the file.
            sw.Close();
        }

        /// <summary>
        /// There is no CSV reader: CSV files are written, not read.
        /// </summary>
        public void Import()
        {
            throw new NotSupportedException("CSV files are written, not read.");
        }

    }
}
