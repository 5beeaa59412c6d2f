using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using SMSModule.Views;

namespace SMSModule {
    /// <summary>
    /// Prism module that registers the SMS views with their named regions when the module loads.
    /// </summary>
    public class SMSModule : IModule {
        #region Fields

        // the prism region registry var
        private IRegionViewRegistry regionViewRegistry;
        // the Unitycontainer var
        private IUnityContainer container;

        private ILoggerFacade _loggerService;

        #endregion // Fields

        #region CTORS
        // the contructor of your module class
        // take IRegionViewRegistry and IUnityContainer as a parameters
        // they will be passed autoamtically by the unity container
        public SMSModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container, ILoggerFacade loggerService) {
            // set our regionViewRegistry var with a valid reference to IRegionViewRegistry
            this.regionViewRegistry = regionViewRegistry;
            // set our contaimer var with a valid reference to IUnityContainer
            this.container = container;
            _loggerService = loggerService;
        }
        #endregion // CTORS

        #region Methods

        // this function will get called when our module gets loaded
        public void Initialize() {
            _loggerService.Log(ToString() + " :- Module SMS: Status Initializing .. ", Category.Info, Priority.Medium);
            _loggerService.Log(ToString() + " :- Module SMS: Status Registering Views .. ", Category.Info, Priority.Medium);

            // This only registers the views. Prism builds each one through the container when its
            // region is created, so the view model is resolved then. The region names must match
            // those the host declares.
            regionViewRegistry.RegisterViewWithRegion("SMSView", typeof(SMSView));
            regionViewRegistry.RegisterViewWithRegion("SMSConfigurationView", typeof(ConfigureSMSServiceView));

            _loggerService.Log(ToString() + " :- Module SMS: Status Initialized .. ", Category.Info, Priority.Medium);
        }

        #endregion // Methods

    }
}
