/*
 * Prism module for email. Its constructor only stores the injected dependencies. Initialize uses
 * them to log its progress, to map the EmailView and ConfigureEmailServiceView types to regions of
 * the same names, and to hook the login event so that the settings view model learns the current
 * user.
 */
using EmailModule.View;
using EmailModule.ViewModel;
using Infrastructure.EventClass;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace EmailModule
{
    public class EmailModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;
        private readonly IUnityContainer container;
        ILoggerFacade _loggerService;

        public EmailModule(IRegionViewRegistry regionViewRegistry,
            IUnityContainer container,
            ILoggerFacade loggerService)
        {
            this.regionViewRegistry = regionViewRegistry;
            this.container = container;
            this._loggerService = loggerService;
        }

        public void Initialize()
        {
            // ToString is not overridden here, so each log message starts with the full type name
            // of this module.
            _loggerService.Log(ToString() + " :- Module Email: Status Initializing .. ", Category.Info, Priority.Medium);
            _loggerService.Log(ToString() + " :- Module Email: Status Registering Views .. ", Category.Info, Priority.Medium);

            // Only the type is registered at this point. The view is created later, when a region
            // with this name appears, and its view model is injected through its constructor.
            regionViewRegistry.RegisterViewWithRegion("EmailView", typeof(EmailView));
            regionViewRegistry.RegisterViewWithRegion("ConfigureEmailServiceView", typeof(ConfigureEmailServiceView));
            // The Settings window, and with it ConfigureEmailServiceViewModel, is built after the
            // login, so the module keeps the logged-in user for it.
            container.Resolve<IEventAggregator>().GetEvent<LoggedInUserEvent>()
                .Subscribe(user => ConfigureEmailServiceViewModel.LoggedInUser = user, true);

            _loggerService.Log(ToString() + " :- Module Email: Status Initialized .. ", Category.Info, Priority.Medium);
        }
    }
}
