// Stand-in for ObjectBuilder (Microsoft.Practices.ObjectBuilder), a small replacement written from the callers in
// this repository, not the maker's code: the attributes that steer the builder and the build-up callback interface.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// Marks the constructor the builder calls. Its parameters are resolved from the services of the work item the
    /// object is built in, like [ServiceDependency] parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public sealed class InjectionConstructorAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a method the builder calls once the properties are set; its parameters are resolved like those of the
    /// injection constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectionMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Implemented by objects that want to know when the builder has built them up and when their work item tears
    /// them down.
    /// </summary>
    public interface IBuilderAware
    {
        void OnBuiltUp(string id);

        void OnTearingDown();
    }
}
