/*
 * Pairs a column name from an import file with the database column it maps to.
 */
namespace ContactManager.ViewModel
{
    public class ImportViewModel
    {
        public string SelectedImportFileColumnName { get; set; }
        public string SelectedDatabaseColumnName { get; set; }
        public ImportViewModel(string SelectedColumnName, string SelectedDatabaseColumnName)
        {
            SelectedImportFileColumnName = SelectedColumnName;
            // The parameter shares the property's name, so this. is needed.
            this.SelectedDatabaseColumnName = SelectedDatabaseColumnName;
        }
    }
}
