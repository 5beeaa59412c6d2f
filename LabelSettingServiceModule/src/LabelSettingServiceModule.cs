/*
 * Plugs a label setting service into a Prism application. The constructor keeps the injected Unity
 * container and logger, and Initialize, called by Prism's module loader, logs its start, registers
 * the service type in that container and then logs completion.
 */
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Unity;

using InterfaceProject;
using System.Windows;
using System.Windows.Forms;
using System.Reflection;

using System.Drawing.Drawing2D;
using System.Drawing.Printing;


using System.ComponentModel;

using System.Windows.Controls;


using System.IO.Ports;


namespace LabelSettingServiceModule
{
    public class LabelSettingServiceModule 
        : IModule
    {

        private IUnityContainer container;

        private ILoggerFacade _loggerService;

        public LabelSettingServiceModule(IUnityContainer container, ILoggerFacade loggerService)
        {
            this.container = container;


            _loggerService = loggerService;

        }



        public void Initialize()
        {

            _loggerService.Log(string.Format("" + 
                this.ToString() + 
                " :- Module Label Setting Service: Status Initializing .. "),
                Category.Info, Priority.Medium);



           
            _loggerService.Log(string.Format("" +
                this.ToString() + 
                " :- Module Label Setting Service: Status Registering Views .. "),
                Category.Info, Priority.Medium);


            // The mapping is named, so callers must resolve ILabelSettingService with the name
            // "LabelSettingService". Under Unity's default lifetime, each resolve builds a new
            // LabelSettingService.
            container.RegisterType<ILabelSettingService, LabelSettingService>("LabelSettingService");




            _loggerService.Log(string.Format("" +
                this.ToString() +
                " :- Module Label Setting Service: Status Initialized .. "),
                Category.Info, Priority.Medium);



        }
    }
}
