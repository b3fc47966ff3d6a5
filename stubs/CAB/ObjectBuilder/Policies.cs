// Stand-in for ObjectBuilder (Microsoft.Practices.ObjectBuilder), a small replacement written from the callers in
// this repository, not the maker's code: the policy list handed to a build and the singleton policy.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// Tells the builder whether a built object is kept: a singleton is stored in the locator under its type and id
    /// (a later build with the same type and id returns it) and in the lifetime container of the work item, which
    /// tears it down when the work item is disposed.
    /// </summary>
    public interface ISingletonPolicy
    {
        bool IsSingleton { get; }
    }

    public class SingletonPolicy : ISingletonPolicy
    {
        public SingletonPolicy(bool isSingleton)
        {
            IsSingleton = isSingleton;
        }

        public bool IsSingleton { get; }
    }

    /// <summary>
    /// Policies for one build; a default set here applies to every type built with the list.
    /// </summary>
    public class PolicyList
    {
        private readonly Dictionary<Type, object> _defaults = new Dictionary<Type, object>();

        public void SetDefault<TPolicyInterface>(TPolicyInterface policy)
        {
            _defaults[typeof(TPolicyInterface)] = policy;
        }

        internal TPolicyInterface GetDefault<TPolicyInterface>() where TPolicyInterface : class
        {
            object policy;
            return _defaults.TryGetValue(typeof(TPolicyInterface), out policy) ? (TPolicyInterface)policy : null;
        }
    }
}
