/*
 * Prism module whose Initialize, called by the module loader, registers EnvelopeView and
 * EnvelopeSettingsView with regions of the same names and logs its progress before and after.
 * Registering a view lets Prism create it whenever the named region appears.
 */
using EnvelopeModule.View;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;


namespace EnvelopeModule
{
    public class EnvelopeModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;
        private readonly IUnityContainer container;
        private readonly ILoggerFacade _loggerService;

        public EnvelopeModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container, ILoggerFacade loggerService)
        {
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;
            _loggerService = loggerService;

        }
        #region Members

        public void Initialize()
        {
            _loggerService.Log(ToString()+ " :- Module Envelope: Status Initializing .. ", Category.Info, Priority.Medium);
            _loggerService.Log(ToString()+ " :- Module Envelope: Status Registering Views .. ", Category.Info, Priority.Medium);
            // Only the view type is recorded here, and Prism builds the view later. The string
            // must equal the name given to the region where that region is declared, or the view
            // never shows.
            regionViewRegistry.RegisterViewWithRegion("EnvelopeView", typeof(EnvelopeView));
            regionViewRegistry.RegisterViewWithRegion("EnvelopeSettingsView", typeof(EnvelopeSettingsView));
            _loggerService.Log(ToString()+ " :- Module Envelope: Status Initialized ", Category.Info, Priority.Medium);
        }
        #endregion

       
    }
}
