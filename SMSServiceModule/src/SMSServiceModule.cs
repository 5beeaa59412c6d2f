/*
 * Registers the SMS service implementations with the Unity container when Initialize is called.
 * The constructor resolves the logger and points it at the same temp-folder file that
 * ArgosSMSService uses. Initialize maps three ISMSService implementations to named registrations,
 * so callers pick one by its SMSServiceNames constant. It also registers one SIMCARDSMSService,
 * built here, as a named instance.
 */
using Microsoft.Practices.Prism.Modularity;
using Unity;
using InterfaceProject;
using LoggerService;
using System.IO;

namespace SMSServiceModule
{
    public class SMSServiceModule : IModule
    {
        #region Fields

        private IUnityContainer container;
        private XmlTextLoggerService logger;


        #endregion Fields


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public SMSServiceModule(IUnityContainer container)
        {
            this.container = container;
            logger = this.container.Resolve<XmlTextLoggerService>();
            logger.FileName = Path.Combine(Path.GetTempPath() +
                "Contact Manager XmlText Log File");
        } 
        #endregion Constructor


        #region IModule Members

        /// <summary>
        /// Initializes the module
        /// </summary>
        public void Initialize()
        {
            logger.SaveLogFile(ToString() + " :- Module SMS Service: Status Initializing .. ", Microsoft.Practices.Prism.Logging.Category.Info, Microsoft.Practices.Prism.Logging.Priority.Medium);
            logger.SaveLogFile(ToString() + " :- Module SMS Service: Status Registering Views .. ", Microsoft.Practices.Prism.Logging.Category.Info, Microsoft.Practices.Prism.Logging.Priority.Medium);

            // Type registrations create a new object on each resolve, so every resolve of
            // ArgosSMSService runs its constructor and ConstructAPI again.
            container.RegisterType<ISMSService, BusinessSMSService>(SMSServiceNames.BusinessSMSService);
            container.RegisterType<ISMSService, ArgosSMSService>(SMSServiceNames.ArgosSMSService);
            container.RegisterType<ISMSService, WebAPISMSService>(SMSServiceNames.WebAPISMSService);
            SIMCARDSMSService obj = new SIMCARDSMSService(this.container);
            // Registered as an instance, so every resolve of this name returns the one object
            // built above.
            container.RegisterInstance<ISIMCARDSMSService>(SMSServiceNames.SIMCARDSMSService, obj);

            logger.SaveLogFile(ToString() + " :- Module SMS: Status Initialized .. ", Microsoft.Practices.Prism.Logging.Category.Info, Microsoft.Practices.Prism.Logging.Priority.Medium);
        }

        #endregion
    }
}
