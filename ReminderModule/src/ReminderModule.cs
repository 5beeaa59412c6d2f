using System.Collections.Generic;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using ReminderModule.View;
using Microsoft.Practices.Prism.Logging;

namespace ReminderModule
{
    /// <summary>
    /// Reminder Module
    /// Contain Views For :
    /// 1>To List all Available Active Reminder
    /// 2>To Show All Reminder On Alert
    /// 3>To Provide Settings For Reminder
    /// </summary>
    public class ReminderModule : IModule
    {
        
        private IRegionViewRegistry regionViewRegistry;
        private IUnityContainer container;
        private ILoggerFacade _loggerService;


        /// <summary>
        /// Ctor to Inject to Dependent Services
        /// 1>Region Register Ref
        /// 2>Container of Module Ref
        /// 3>Logging services
        /// Register Dependent services in Region
        /// </summary>
        /// <param name="regionViewRegistry"></param>
        /// <param name="container"></param>
        public ReminderModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container, ILoggerFacade loggerService)
        {
            // Prism builds this module through the container, which supplies the region registry,
            // the container and the logger.
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;
            this._loggerService = loggerService; //logging service
            
        }


        /// <summary>
        /// This Method is Used to Register Views with Shell
        /// Prior to Load All Views on Shell.
        /// Steps
        /// 1>Resolve Views as per Instance Name
        /// 2>Inject to Specific Views 
        /// 3>Resolve Region with Specific Views
        /// </summary>
        public void Initialize()
        {
            // The three log entries mark the start, the view registration and the end of
            // initialization.
            _loggerService.Log(this.ToString() + " :- Module Reminder: Status Initializing .. ", Category.Info, Priority.Medium);

            // Each region name must match a region defined in the shell. RegisterViewWithRegion
            // only records the view type; Prism creates the view when that region is created.
            _loggerService.Log(this.ToString() + " :- Module Reminder: Status Registering Views .. ", Category.Info, Priority.Medium);
            //Register Views and view models
            this.regionViewRegistry.RegisterViewWithRegion("RemindersView", typeof(RemindersView));
            this.regionViewRegistry.RegisterViewWithRegion("ReminderSettingsView", typeof(ReminderSettingsView));

            _loggerService.Log(this.ToString() + " :- Module Reminder: Status Initialized .. ", Category.Info, Priority.Medium);

        }

        
    }
}
