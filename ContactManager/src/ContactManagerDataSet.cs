using System.Data;

namespace ContactManager
{
    /// <summary>
    /// The labels the print fills a sheet with: LabelReportTable holds one row per label and one
    /// string column per label line, Line1 to Line7 in the order of the label settings' lines.
    /// </summary>
    public class ContactManagerDataSet : DataSet
    {
        public ContactManagerDataSet()
        {
            DataSetName = "ContactManagerDataSet";
            DataTable labelReportTable = Tables.Add("LabelReportTable");
            for (int line = 1; line <= 7; line++)
                labelReportTable.Columns.Add("Line" + line, typeof(string));
        }
    }
}
