using InterfaceProject;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Unity;

namespace EmailServiceModule
{
    /// <summary>
    /// Prism module that registers the e-mail service under the name "EmailService"; it comes
    /// before EmailModule in the catalog, whose view models resolve it.
    /// </summary>
    public class EmailServiceModule : IModule
    {
        private readonly IUnityContainer container;
        private readonly ILoggerFacade _loggerService;

        public EmailServiceModule(IUnityContainer container, ILoggerFacade loggerService)
        {
            this.container = container;
            _loggerService = loggerService;
        }

        public void Initialize()
        {
            _loggerService.Log(ToString() + " :- Module Email Service: Status Initializing .. ", Category.Info, Priority.Medium);

            container.RegisterType<IEmailService, EmailService>("EmailService");

            _loggerService.Log(ToString() + " :- Module Email Service: Status Initialized .. ", Category.Info, Priority.Medium);
        }
    }
}
