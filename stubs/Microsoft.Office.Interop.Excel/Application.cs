// Stand-in for Office's Excel interop (Microsoft.Office.Interop.Excel): the application, its
// workbooks and a workbook opened from a CSV file. No Excel and no COM: opening reads the file,
// printing and closing leave everything as it is.
using Microsoft.VisualBasic.FileIO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads the CSV file into a workbook of one sheet; a missing file throws, as in Excel.
        /// </summary>
        public Workbook Open(string Filename)
        {
            int columns = 0;
            using (TextFieldParser parser = new TextFieldParser(Filename))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                    columns = System.Math.Max(columns, parser.ReadFields().Length);
            }
            return new Workbook(new Worksheet(columns));
        }
    }

    public class Workbook
    {
        private readonly Worksheet activeSheet;

        internal Workbook(Worksheet activeSheet)
        {
            this.activeSheet = activeSheet;
        }

        public Worksheet ActiveSheet
        {
            get { return activeSheet; }
        }

        /// <summary>
        /// There is no printer behind the stand-in: nothing is sent anywhere.
        /// </summary>
        public void PrintOut()
        {
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }
}
