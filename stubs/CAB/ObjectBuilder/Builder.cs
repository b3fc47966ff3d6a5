// Stand-in for ObjectBuilder (Microsoft.Practices.ObjectBuilder), a small replacement written from the callers in
// this repository, not the maker's code: the builder that creates objects and builds them up inside a work item.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// Builds objects in the work item its locator holds: creates the object (unless one is given) through its
    /// [InjectionConstructor] (else its only public constructor, else its parameterless one), sets its
    /// [ServiceDependency] properties, calls its [InjectionMethod] methods, wires its [EventPublication] events and
    /// [EventSubscription] methods to the event topics, keeps it if it is a singleton and calls
    /// IBuilderAware.OnBuiltUp. Constructor and method parameters, with or without [ServiceDependency], are services
    /// of the work item (looked up through its parents); a missing required one throws ServiceMissingException.
    /// The members looked at are those of the type to build, not of the runtime type of an existing object.
    /// </summary>
    public class Builder
    {
        private const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;

        public object BuildUp(Locator locator, Type typeToBuild, string idToBuild, object existing, params PolicyList[] transientPolicies)
        {
            if (locator == null)
            {
                throw new ArgumentNullException("locator");
            }
            if (typeToBuild == null)
            {
                throw new ArgumentNullException("typeToBuild");
            }

            WorkItem workItem = locator.Get<WorkItem>(typeof(WorkItem), SearchMode.Local);
            Tuple<Type, string> key = Tuple.Create(typeToBuild, idToBuild);
            bool singleton = IsSingleton(transientPolicies);
            if (existing == null && singleton && locator.Contains(key))
            {
                return locator.Get<object>(key, SearchMode.Local);
            }

            object item = existing ?? Create(typeToBuild, workItem);
            WorkItem childWorkItem = item as WorkItem;
            if (childWorkItem != null && workItem != null && childWorkItem != workItem)
            {
                childWorkItem.AttachTo(workItem);
            }

            foreach (PropertyInfo property in typeToBuild.GetProperties(PublicInstance))
            {
                ServiceDependencyAttribute dependency = property.GetCustomAttribute<ServiceDependencyAttribute>(true);
                if (dependency != null)
                {
                    object value = Resolve(property.PropertyType, dependency.Required, workItem);
                    if (value != null)
                    {
                        property.SetValue(item, value);
                    }
                }
            }

            foreach (MethodInfo method in typeToBuild.GetMethods(PublicInstance).Where(m => m.IsDefined(typeof(InjectionMethodAttribute), true)))
            {
                Invoke(() => method.Invoke(item, ResolveParameters(method, workItem)));
            }

            if (workItem != null)
            {
                EventBrokerWiring.Wire(item, typeToBuild, workItem);
            }

            if (singleton)
            {
                locator.Add(key, item);
                ILifetimeContainer lifetime = locator.Get<ILifetimeContainer>(typeof(ILifetimeContainer), SearchMode.Local);
                if (lifetime != null)
                {
                    lifetime.Add(item);
                }
            }

            IBuilderAware builderAware = item as IBuilderAware;
            if (builderAware != null)
            {
                builderAware.OnBuiltUp(idToBuild);
            }
            return item;
        }

        /// <summary>
        /// Undoes a build-up when the object leaves its work item: drops it from the locator, unwires its events,
        /// calls IBuilderAware.OnTearingDown, and disposes it if it is a work item.
        /// </summary>
        internal void TearDown(Locator locator, object item)
        {
            locator.RemoveObject(item);
            WorkItem workItem = locator.Get<WorkItem>(typeof(WorkItem), SearchMode.Local);
            if (workItem != null)
            {
                EventBrokerWiring.Unwire(item, workItem);
            }

            IBuilderAware builderAware = item as IBuilderAware;
            if (builderAware != null)
            {
                builderAware.OnTearingDown();
            }

            WorkItem childWorkItem = item as WorkItem;
            if (childWorkItem != null)
            {
                childWorkItem.Dispose();
            }
        }

        private static bool IsSingleton(PolicyList[] transientPolicies)
        {
            foreach (PolicyList policies in transientPolicies ?? new PolicyList[0])
            {
                ISingletonPolicy policy = policies == null ? null : policies.GetDefault<ISingletonPolicy>();
                if (policy != null)
                {
                    return policy.IsSingleton;
                }
            }
            return true;
        }

        private static object Create(Type type, WorkItem workItem)
        {
            ConstructorInfo[] constructors = type.GetConstructors();
            ConstructorInfo constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), true))
                ?? (constructors.Length == 1 ? constructors[0] : type.GetConstructor(Type.EmptyTypes));
            if (type.IsAbstract || constructor == null)
            {
                throw new InvalidOperationException(string.Format("The builder cannot create an object of type '{0}': it has no usable public constructor.", type.FullName));
            }
            return Invoke(() => constructor.Invoke(ResolveParameters(constructor, workItem)));
        }

        private static object[] ResolveParameters(MethodBase method, WorkItem workItem)
        {
            return method.GetParameters()
                .Select(p =>
                {
                    ServiceDependencyAttribute dependency = p.GetCustomAttribute<ServiceDependencyAttribute>(true);
                    return Resolve(p.ParameterType, dependency == null || dependency.Required, workItem);
                })
                .ToArray();
        }

        private static object Resolve(Type type, bool required, WorkItem workItem)
        {
            object service = workItem == null ? null : workItem.Services.Get(type);
            if (service == null && required)
            {
                throw new ServiceMissingException(type);
            }
            return service;
        }

        /// <summary>Lets an exception of the called constructor or method through as itself.</summary>
        private static object Invoke(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
