using InterfaceProject;
using Microsoft.Practices.Prism.Modularity;
using Unity;

namespace ImportExportService
{
    /// <summary>
    /// Registers the import and export services under the names their callers resolve:
    /// "CSVService" and "vCardService". It loads before the modules that resolve them.
    /// </summary>
    public class ImportExportServiceModule : IModule
    {
        private IUnityContainer container;

        public ImportExportServiceModule(IUnityContainer container)
        {
            this.container = container;
        }

        public void Initialize()
        {
            container.RegisterType<IImportExportService, CSVService>("CSVService");
            container.RegisterType<IImportExportService, vCardService>("vCardService");
        }
    }
}
