/*
 * A Prism module for the contact manager. When Prism initializes it, it logs that it is starting,
 * links ContactManagerMainWindow to the "ContactManagerView" region, and then logs that it is
 * done. The region registry, the Unity container and the logger all come through the constructor.
 * Initialize uses only the registry and the logger.
 */
using Microsoft.Practices.Prism.Modularity;
using Unity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Logging;

namespace ContactManager
{
    public class ContactManagerModule : IModule
    {
        private IRegionViewRegistry regionViewRegistry;
        private IUnityContainer container;
        private ILoggerFacade loggerService;
        public ContactManagerModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container, ILoggerFacade loggerService)
        {
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;
            this.loggerService = loggerService;
        }
        /// <summary>
        /// The window is registered by type, so Prism creates it when the named region appears, not
        /// inside this call.
        /// </summary>
        public void Initialize()
        {

            loggerService.Log(this.ToString() + " :- Module Contact Manager: Status Initializing .. ", Category.Info, Priority.Medium);
            loggerService.Log(this.ToString() + " :- Module Contact Manager: Status Registring Views .. ", Category.Info, Priority.Medium);


            //Register Contact tab as our main View for ContactManager Region
            regionViewRegistry.RegisterViewWithRegion("ContactManagerView", typeof(ContactManagerMainWindow));
            // Every log entry is tagged Info and Medium.
            loggerService.Log(this.ToString() + " :- Module Contact Manager: Status Initialized .. ", Category.Info, Priority.Medium);

        }

    }
}
