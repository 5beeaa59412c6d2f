// Stand-in for Prism 4's modularity (Microsoft.Practices.Prism.Modularity): a module is a class
// the bootstrapper builds from the container and initializes, in the order of its catalog.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// A part of the program that registers its views and services when it is initialized.
    /// </summary>
    public interface IModule
    {
        void Initialize();
    }

    /// <summary>
    /// The module types to initialize, in order.
    /// </summary>
    public interface IModuleCatalog
    {
        IEnumerable<Type> Modules { get; }
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<Type> modules = new List<Type>();

        public IEnumerable<Type> Modules
        {
            get { return modules; }
        }

        public ModuleCatalog AddModule(Type moduleType)
        {
            modules.Add(moduleType);
            return this;
        }
    }
}
