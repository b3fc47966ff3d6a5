using System;
using System.Linq;
using System.Reflection;
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
    
    /// <summary>
    /// Reflection proxy that adds MinValue and MaxValue to the CurrentValue and DefaultValue access
    /// of the base proxy.
    /// </summary>
    public sealed class MinMaxValueChannelParamProxy : ValueChannelParamProxy
    {
        private readonly IChannelParameter _param;
        private readonly PropertyInfo      _minValueProp;
        private readonly PropertyInfo      _maxValueProp;

        /// <summary>
        /// The base constructor repeats its own reflection lookup for CurrentValue and
        /// DefaultValue. A parameter that is min/max but not a value parameter leaves those
        /// properties null, and reading them then throws.
        /// </summary>
        private MinMaxValueChannelParamProxy(IChannelParameter param, PropertyInfo minValueProp,
                                             PropertyInfo      maxValueProp) : base(param)
        {
            _param        = param;
            _minValueProp = minValueProp;
            _maxValueProp = maxValueProp;
        }

        /// <summary>
        ///    Create an instance of the MinMaxValueChannelParamProxy class.
        /// </summary>
        /// <param name="param">
        ///    An object that must
        ///       <list type="bullet">
        ///          <item>
        ///             implement interface IMinMaxChannelParameter&lt;T&gt; and
        ///          </item>
        ///          <item>
        ///             have a property 'MinValue' and
        ///          </item>
        ///          <item>
        ///             have a property 'MaxValue'.
        ///          </item>
        ///       </list>
        /// </param>
        /// <returns>
        ///    A MinMaxValueChannelParamProxy object.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///    Attempted to pass a NULL reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    The passed object doesn't implement interface IMinMaxChannelParameter&lt;T&gt; or
        ///    has no property 'MinValue' or has no property 'MaxValue'.
        /// </exception>
        public new static MinMaxValueChannelParamProxy Create(IChannelParameter param)
        {
            if (param == null)
            {
                throw new ArgumentNullException(nameof(param));
            }
            GetRuntimeTypeInfo(param, out Type           iface, out PropertyInfo minValueProp, out PropertyInfo maxValueProp);
            if (iface == null)
            {
                throw new ArgumentException($"The passed object of type '{param.GetType()}' doesn't implement IMinMaxChannelParameter<T>.");
            }
            if (minValueProp == null)
            {
                throw new ArgumentException($"No property MinValue found for the passed object of type '{param.GetType()}'.");
            }
            if (maxValueProp == null)
            {
                throw new ArgumentException($"No property MaxValue found for the passed object of type '{param.GetType()}'.");
            }
            return new MinMaxValueChannelParamProxy(param, minValueProp, maxValueProp);
        }

        /// <summary>
        ///    Try to create an instance of the MinMaxValueChannelParamProxy class.
        /// </summary>
        /// <param name="param">
        ///    An object that may implement interface IMinMaxChannelParameter&lt;T&gt;.
        /// </param>
        /// <returns>
        ///    A MinMaxValueChannelParamProxy object or NULL, if the passed object doesn't implement
        ///    interface IMinMaxChannelParameter&lt;T&gt;.
        /// </returns>
        public new static MinMaxValueChannelParamProxy TryCreate(IChannelParameter param)
        {
            // Also returns null for a null param, because GetRuntimeTypeInfo leaves every out
            // value null.
            if (IsMinMaxParam(param, out Type           _, out PropertyInfo minValueProp, out PropertyInfo maxValueProp))
            {
                return new MinMaxValueChannelParamProxy(param, minValueProp, maxValueProp);
            }
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the param is an object that implements
        /// interface IMinMaxChannelParameter &lt;T&gt;.
        /// </summary>
        /// <param name="param">
        /// The object to check.
        /// </param>
        /// <returns>
        /// TRUE, if the passed object implements interface IMinMaxChannelParameter&lt;T&gt;;
        /// otherwise FALSE.
        /// </returns>
        public static bool IsMinMaxParam(IChannelParameter param)
        {
            return param != null && IsMinMaxParam(param, out Type _, out PropertyInfo _, out PropertyInfo _);
        }

        private static bool IsMinMaxParam(IChannelParameter param, out Type iface, out PropertyInfo minValueProp,
                                          out PropertyInfo maxValueProp)
        {
            GetRuntimeTypeInfo(param, out iface, out minValueProp, out maxValueProp);
            return iface != null && minValueProp != null && maxValueProp != null;
        }

        private static void GetRuntimeTypeInfo(IChannelParameter param, out Type iface, out PropertyInfo minValueProp,
                                               out PropertyInfo maxValueProp)
        {
            iface        = null;
            minValueProp = null;
            maxValueProp = null;

            if(param==null)
            {
                return;
            }
            Type       minMaxParamType = typeof(IMinMaxChannelParameter<>);
            Type       type            = param.GetType();
            // Takes the first closed IMinMaxChannelParameter<T> that the type implements. A type
            // that implements it for two value types gets one of them chosen arbitrarily.
            iface = type.GetInterfaces()
                        .FirstOrDefault(currentIface =>
                                            currentIface.IsGenericType && currentIface.GetGenericTypeDefinition() == minMaxParamType);
            if (iface == null)
            {
                return;
            }
            // The lookup uses the interface rather than the concrete type, so explicit interface
            // implementations are found as well.
            minValueProp = iface.GetProperty("MinValue");
            maxValueProp = iface.GetProperty("MaxValue");
        }

        /// <summary>
        ///    Gets or sets the MinValue property.
        /// </summary>
        public object MinValue
        {
            get { return _minValueProp.GetValue(_param, null); }
            set { Assign(_minValueProp, value); }
        }

        /// <summary>
        ///    Gets or sets the MaxValue property.
        /// </summary>
        public object MaxValue
        {
            get { return _maxValueProp.GetValue(_param, null); }
            set { Assign(_maxValueProp, value); }
        }
    }
}
