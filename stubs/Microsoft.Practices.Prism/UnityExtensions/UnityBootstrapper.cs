// Stand-in for Prism 4's UnityBootstrapper (Microsoft.Practices.Prism.UnityExtensions): the
// sequence that starts a Prism program on the Unity container.
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace Microsoft.Practices.Prism.UnityExtensions
{
    public abstract class UnityBootstrapper
    {
        protected ILoggerFacade Logger { get; set; }

        protected IModuleCatalog ModuleCatalog { get; set; }

        protected DependencyObject Shell { get; set; }

        public IUnityContainer Container { get; protected set; }

        /// <summary>
        /// Logger, module catalog, container, shell, then the modules in catalog order.
        /// </summary>
        public void Run()
        {
            Logger = CreateLogger();
            ModuleCatalog = CreateModuleCatalog();
            ConfigureModuleCatalog();
            Container = new UnityContainer();
            ConfigureContainer();
            Shell = CreateShell();
            if (Shell != null)
                InitializeShell();
            InitializeModules();
        }

        protected abstract ILoggerFacade CreateLogger();

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        protected virtual void ConfigureModuleCatalog()
        {
        }

        /// <summary>
        /// Registers the logger, the catalog, one event aggregator and one region view registry.
        /// </summary>
        protected virtual void ConfigureContainer()
        {
            Container.RegisterInstance<ILoggerFacade>(Logger);
            Container.RegisterInstance<IModuleCatalog>(ModuleCatalog);
            Container.RegisterSingleton<IEventAggregator, EventAggregator>();
            RegionManager.Registry = new RegionViewRegistry(Container);
            Container.RegisterInstance<IRegionViewRegistry>(RegionManager.Registry);
        }

        protected abstract DependencyObject CreateShell();

        protected virtual void InitializeShell()
        {
        }

        protected virtual void InitializeModules()
        {
            foreach (Type moduleType in ModuleCatalog.Modules)
                ((IModule)Container.Resolve(moduleType)).Initialize();
        }
    }
}
