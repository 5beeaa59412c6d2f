/*
 * Prism module for the database connection feature. The constructor stores the injected region
 * registry and Unity container, resolves the XML text logger from the container and points it at a
 * log file in the user's temp folder. Initialize only writes status entries through that logger.
 */
using Microsoft.Practices.Prism.Modularity;
using Unity;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;
using System.Windows;
using System.Data.SqlClient;
using System.ComponentModel;
using DatabaseConnection.View;
using System.IO;
using LoggerService;

namespace DatabaseConnection
{
    public class DatabaseConnectionModule : IModule
    {
        IRegionViewRegistry regionViewRegistry;
        XmlTextLoggerService logger;
        /// <summary>
        /// Every entry this module logs uses Info category and Medium priority.
        /// </summary>
        const Microsoft.Practices.Prism.Logging.Category generalCategory
                                  = Microsoft.Practices.Prism.Logging.Category.Info;
        const Microsoft.Practices.Prism.Logging.Priority generalPriority
                                  = Microsoft.Practices.Prism.Logging.Priority.Medium;

        IUnityContainer container;
        public DatabaseConnectionModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container)
        {
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;

            // The container must be able to resolve XmlTextLoggerService, or module construction
            // fails here.
            logger = container.Resolve<XmlTextLoggerService>();
            // GetTempPath returns a path ending in a separator, so the concatenation names a file
            // directly inside the temp folder; Path.Combine with one argument returns it
            // unchanged.
            logger.FileName = Path.Combine(Path.GetTempPath() + "Contact Manager XmlText Log File");

        }



        public void Initialize()
        {
            // ToString is not overridden here, so each message is prefixed with the full type name
            // of this module.
            logger.SaveLogFile(ToString() + " :- Module Database Connection: Status Initializing .. ", generalCategory, generalPriority);
            logger.SaveLogFile(ToString() + " :- Module Database Connection: Status Registring Views .. ", generalCategory, generalPriority);

            logger.SaveLogFile(ToString() + " :- Module Database Connection: Status Initialized .. ", generalCategory, generalPriority);

        }
    }
}
