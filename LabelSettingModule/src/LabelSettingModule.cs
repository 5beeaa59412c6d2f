using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LabelSettingModule.View;

namespace LabelSettingModule
{
    /// <summary>
    /// Label Setting Module
    /// Contains the view for the label settings, shown in the Settings window's Labels tab.
    /// LabelSettingServiceModule must be initialized first: the view model resolves the label
    /// setting service it registers.
    /// </summary>
    public class LabelSettingModule : IModule
    {
        private IRegionViewRegistry regionViewRegistry;
        private IUnityContainer container;
        private ILoggerFacade _loggerService;

        public LabelSettingModule(IRegionViewRegistry regionViewRegistry, IUnityContainer container, ILoggerFacade loggerService)
        {
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;
            this._loggerService = loggerService;
        }

        public void Initialize()
        {
            _loggerService.Log(this.ToString() + " :- Module Label Setting: Status Initializing .. ", Category.Info, Priority.Medium);

            _loggerService.Log(this.ToString() + " :- Module Label Setting: Status Registering Views .. ", Category.Info, Priority.Medium);
            // The region is declared in the Settings window's Labels tab.
            this.regionViewRegistry.RegisterViewWithRegion("LabelSettingView", typeof(LabelSettingView));

            _loggerService.Log(this.ToString() + " :- Module Label Setting: Status Initialized .. ", Category.Info, Priority.Medium);
        }
    }
}
