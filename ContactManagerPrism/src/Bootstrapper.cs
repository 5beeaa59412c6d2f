using System;
using System.Data.Linq;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows;
using Infrastructure.Model.Repositories;
using LoggerService;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Unity;
using UserModule.View;
using UserModule.ViewModel;

namespace ContactManagerPrism
{
    /// <summary>
    /// Starts the program: logger, module catalog, container with the database, shell, modules,
    /// then the login, after which the shell is shown.
    /// </summary>
    public class Bootstrapper : UnityBootstrapper
    {
        protected override ILoggerFacade CreateLogger()
        {
            return new XmlTextLoggerService();
        }

        /// <summary>
        /// Every module whose part is in the build, in dependency order: service modules come
        /// before the modules that use them. A part adds its module here as it enters the build.
        /// </summary>
        protected override void ConfigureModuleCatalog()
        {
            ModuleCatalog moduleCatalog = (ModuleCatalog)ModuleCatalog;
            moduleCatalog.AddModule(typeof(DatabaseConnection.DatabaseConnectionModule));
            moduleCatalog.AddModule(typeof(UserModule.UserModule));
            moduleCatalog.AddModule(typeof(LabelSettingServiceModule.LabelSettingServiceModule));
            moduleCatalog.AddModule(typeof(ImportExportService.ImportExportServiceModule));
            moduleCatalog.AddModule(typeof(EmailServiceModule.EmailServiceModule));
            moduleCatalog.AddModule(typeof(SMSServiceModule.SMSServiceModule));
            moduleCatalog.AddModule(typeof(ContactManager.ContactManagerModule));
            moduleCatalog.AddModule(typeof(LabelSettingModule.LabelSettingModule));
            moduleCatalog.AddModule(typeof(EnvelopeModule.EnvelopeModule));
            moduleCatalog.AddModule(typeof(EmailModule.EmailModule));
            moduleCatalog.AddModule(typeof(SMSModule.SMSModule));
            moduleCatalog.AddModule(typeof(ReminderModule.ReminderModule));
        }

        /// <summary>
        /// The program works on %LOCALAPPDATA%\Contact_Manager_Database\ContactManager.sdf, where
        /// backup and restore look; the first start copies it there from the program folder. One
        /// DataContext and one UnitOfWork serve the whole run.
        /// </summary>
        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Contact_Manager_Database");
            string database = Path.Combine(directory, "ContactManager.sdf");
            if (!File.Exists(database))
            {
                Directory.CreateDirectory(directory);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ContactManager.sdf"), database);
            }
            DataContext context = new DataContext(new SqlCeConnection("Data Source=" + database));
            Container.RegisterInstance<IUnitOfWork>(new UnitOfWork(context));
        }

        protected override DependencyObject CreateShell()
        {
            return Container.Resolve<Shell>();
        }

        protected override void InitializeShell()
        {
            Application.Current.MainWindow = (Window)Shell;
        }

        /// <summary>
        /// The modules come first, so that their views hear LoggedInUserEvent; then the login. A
        /// login shows the shell with that user; a cancelled login ends the program.
        /// </summary>
        protected override void InitializeModules()
        {
            base.InitializeModules();
            UserLoginViewModel loginViewModel = Container.Resolve<UserLoginViewModel>();
            UserLoginView loginView = new UserLoginView();
            loginView.DataContext = loginViewModel;
            loginViewModel.RequestClose += (s, e) => loginView.Close();
            loginView.ShowDialog();
            if (loginViewModel.LoggedInUser == null)
                Application.Current.Shutdown();
            else
                ((Window)Shell).Show();
        }
    }
}
