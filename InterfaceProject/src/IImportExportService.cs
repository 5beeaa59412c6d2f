using System.Data;

namespace InterfaceProject
{
    /// <summary>
    /// Writes a table of contacts to a file, or reads one, in the service's format.
    /// </summary>
    public interface IImportExportService
    {
        string FilePath { get; set; }
        DataTable DataTable { get; set; }
        string Version { get; set; }
        void Export();
        void Import();
    }
}
