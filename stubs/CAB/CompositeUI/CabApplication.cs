// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the application that sets up the root work item and loads
// the modules, the base class of the modules, and the [ServiceDependency] attribute.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Run() creates the root work item, adds the required services (the UI element adapter factory catalog), calls
    /// AddServices(), loads the modules the IModuleEnumerator service lists (if one is registered) and then calls
    /// Start().
    /// </summary>
    public abstract class CabApplication<TWorkItem> where TWorkItem : WorkItem, new()
    {
        public TWorkItem RootWorkItem { get; private set; }

        public void Run()
        {
            RootWorkItem = new TWorkItem();
            RootWorkItem.Services.Add<IUIElementAdapterFactoryCatalog>(new UIElementAdapterFactoryCatalog());
            AddServices();
            LoadModules();
            Start();
        }

        protected virtual void AddServices()
        {
        }

        protected abstract void Start();

        /// <summary>
        /// Loads each listed assembly once and builds, in the root work item, every public non-abstract ModuleInit
        /// subclass it holds.
        /// </summary>
        private void LoadModules()
        {
            IModuleEnumerator enumerator = RootWorkItem.Services.Get<IModuleEnumerator>();
            if (enumerator == null)
            {
                return;
            }

            HashSet<Assembly> loaded = new HashSet<Assembly>();
            foreach (IModuleInfo module in enumerator.EnumerateModules())
            {
                Assembly assembly = Assembly.LoadFrom(module.AssemblyFile);
                if (!loaded.Add(assembly))
                {
                    continue;
                }
                foreach (Type moduleType in ExportedTypes(assembly).Where(IsModuleType))
                {
                    RootWorkItem.InnerBuilder.BuildUp(RootWorkItem.InnerLocator, moduleType, moduleType.FullName, null);
                }
            }
        }

        /// <summary>
        /// The public types of a module assembly; where some of them cannot be loaded (WPF views of an FE plug-in
        /// where WPF is missing, as under Mono), the ones that can.
        /// </summary>
        private static IEnumerable<Type> ExportedTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetExportedTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null && t.IsVisible);
            }
        }

        private static bool IsModuleType(Type type)
        {
            try
            {
                return typeof(ModuleInit).IsAssignableFrom(type) && !type.IsAbstract;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }
    }

    /// <summary>Base class of a module: the module loader builds each subclass it finds in a module assembly.</summary>
    public abstract class ModuleInit
    {
    }

    /// <summary>
    /// Marks a constructor parameter or property the builder fills with a service of the work item; a missing
    /// service throws ServiceMissingException unless Required is false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
        public bool Required { get; set; } = true;
    }
}
