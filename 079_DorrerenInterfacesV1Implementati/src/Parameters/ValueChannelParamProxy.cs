using System;
using System.Linq;
using System.Reflection;
using FSInterfaces.V1.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
    /// <summary>
    ///    A class that provides access to value channel parameters by using:
    ///    <list type="bullet">
    ///       <item>
    ///          runtime type determination by using reflection methods and
    ///       </item>
    ///       <item>
    ///          dynamic property access to 'CurrentValue' and 'DefaultValue'.
    ///       </item>
    ///    </list>
    /// </summary>
    public class ValueChannelParamProxy
    {
        private readonly IChannelParameter _param;

        private readonly PropertyInfo _currentValueProp;
        private readonly PropertyInfo _defaultValueProp;

        /// <summary>
        ///    Initialize a new instance of the ValueChannelParamProxy class.
        /// </summary>
        /// <param name="param">
        ///    The object to holds the value channel parameter to wrap.
        /// </param>
        internal ValueChannelParamProxy(IChannelParameter param)
        {
            _param = param;
            GetRuntimeTypeInfo(param, out Type  _, out PropertyInfo currentValueProp, out PropertyInfo defaultValueProp);
            _currentValueProp = currentValueProp;
            _defaultValueProp = defaultValueProp;
        }

        private ValueChannelParamProxy(IChannelParameter param, PropertyInfo currentValueProp,
                                       PropertyInfo      defaultValueProp)
        {
            _param            = param;
            _currentValueProp = currentValueProp;
            _defaultValueProp = defaultValueProp;
        }

        /// <summary>
        ///    Create an instance of the ValueChannelParamProxy class.
        /// </summary>
        /// <param name="param">
        ///    An object that must
        ///    <list type="bullet">
        ///       <item>
        ///          implement interface IValueChannelParameter&lt;T&gt; and
        ///       </item>
        ///       <item>
        ///          have a property 'CurrentValue' and
        ///       </item>
        ///       <item>
        ///          have a property 'DefaultValue'.
        ///       </item>
        ///    </list>
        /// </param>
        /// <returns>
        ///    A ValueChannelParamProxy object.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///    Attempted to pass a NULL reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    The passed object doesn't implement interface IValueChannelParameter&lt;T&gt; or
        ///    has no property 'CurrentValue' or has no property 'DefaultValue'.
        /// </exception>
        public static ValueChannelParamProxy Create(IChannelParameter param)
        {
            if (param == null)
            {
                throw new ArgumentNullException(nameof(param));
            }
            GetRuntimeTypeInfo(param, out Type           iface, out PropertyInfo currentValueProp,
                               out PropertyInfo defaultValueProp);
            if (iface == null)
            {
                throw new ArgumentException($"The passed object of type '{param.GetType()}' doesn't implement IValueChannelParameter<T>.");
            }
            if (currentValueProp == null)
            {
                throw new ArgumentException($"No property CurrentValue found for the passed object of type '{param.GetType()}'.");
            }
            if (defaultValueProp == null)
            {
                throw new ArgumentException($"No property DefaultValue found for the passed object of type '{param.GetType()}'.");
            }
            return new ValueChannelParamProxy(param, currentValueProp, defaultValueProp);
        }

        /// <summary>
        ///    Try to create an instance of the ValueChannelParamProxy class.
        /// </summary>
        /// <param name="param">
        ///    An object that may implement interface IValueChannelParameter&lt;T&gt;.
        /// </param>
        /// <returns>
        ///    A ValueChannelParamProxy object or NULL, if the passed object doesn't implement
        ///    interface IValueChannelParameter&lt;T&gt;.
        /// </returns>
        public static ValueChannelParamProxy TryCreate(IChannelParameter param)
        {
            if (IsValueChannelParam(param, out Type _, out PropertyInfo currentValueProp,
                                    out PropertyInfo defaultValueProp))
            {
                return new ValueChannelParamProxy(param, currentValueProp, defaultValueProp);
            }
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the param is an object that implements
        /// interface IValueChannelParameter&lt;T&gt;.
        /// </summary>
        /// <param name="param">
        /// The object to check.
        /// </param>
        /// <returns>
        /// TRUE, if the passed object implements interface IValueChannelParameter&lt;T&gt;;
        /// otherwise FALSE.
        /// </returns>
        public static bool IsValueChannelParam(IChannelParameter param)
        {
            return param != null && IsValueChannelParam(param, out Type      _, out PropertyInfo _,
                                                        out PropertyInfo _);
        }

        /// <summary>
        /// The out parameters named minValueProp and maxValueProp actually receive the CurrentValue
        /// and DefaultValue properties.
        /// </summary>
        private static bool IsValueChannelParam(IChannelParameter param, out Type iface,
                                                out PropertyInfo minValueProp, out PropertyInfo maxValueProp)
        {
            GetRuntimeTypeInfo(param, out iface, out minValueProp, out maxValueProp);
            return iface != null && minValueProp != null && maxValueProp != null;
        }

        private static void GetRuntimeTypeInfo(IChannelParameter param, out Type iface,
                                               out PropertyInfo currentValueProp, out PropertyInfo defaultValueProp)
        {
            iface            = null;
            currentValueProp = null;
            defaultValueProp = null;

            if(param==null)
            {
                return;
            }
            Type type = param.GetType();

      // CurrentValue is declared on IBaseValueChannelParameter<T>, so both interfaces are
      // required. When the base interface is absent, iface stays null and the parameter does not
      // count as a value parameter.
      Type baseValueChannelParamType = typeof(IBaseValueChannelParameter<>);
      Type baseValueChannelParamIface = type.GetInterfaces()
                        .FirstOrDefault(currentIface =>
                                            currentIface.IsGenericType && currentIface.GetGenericTypeDefinition() == baseValueChannelParamType);
      if (baseValueChannelParamIface == null) return;

      Type valueChannelParamType = typeof(IValueChannelParameter<>);
      iface = type.GetInterfaces()
                        .FirstOrDefault(currentIface =>
                                            currentIface.IsGenericType && currentIface.GetGenericTypeDefinition() == valueChannelParamType);
      if (iface == null)
      {
        return;
      }
      currentValueProp = baseValueChannelParamIface.GetProperty("CurrentValue");
      // DefaultValue is taken from IValueChannelParameter<T>. If the two interfaces are closed
      // over different T values, the types of the two properties can differ.
      defaultValueProp = iface.GetProperty("DefaultValue");
    }

        /// <summary>
        /// Gets the wrapped parameter object.
        /// </summary>
        public IChannelParameter Param => _param;

        /// <summary>
        ///    Gets or sets the CurrentValue property.
        /// </summary>
        public object CurrentValue
        {
            get { return _currentValueProp.GetValue(_param, null); }
            set { Assign(_currentValueProp, value); }
        }

        /// <summary>
        ///    Gets or sets the DefaultValue property.
        /// </summary>
        public object DefaultValue
        {
            get { return _defaultValueProp.GetValue(_param, null); }
            set { Assign(_defaultValueProp, value); }
        }

        /// <summary>
        ///    Convert and assign a value to the given property.
        /// </summary>
        /// <param name="prop">
        ///    The property to assign the value.
        /// </param>
        /// <param name="value">
        ///    The value to assign.
        /// </param>
        protected void Assign(PropertyInfo prop, object value)
        {
            // Convert.ChangeType lets callers pass for example a string "5" or a long for an int
            // property. A value that cannot be converted, or that overflows, throws (for example
            // OverflowException for 300 into a byte). A null value for a struct property fails
            // when the property is set.
            object convertedValue;
            if (prop.PropertyType.IsEnum && value is string)
                convertedValue = Enum.Parse(prop.PropertyType, (string)value);
            else if (prop.PropertyType.IsEnum && value != null)
                convertedValue = Enum.ToObject(prop.PropertyType, value);
            else
                convertedValue = Convert.ChangeType(value, prop.PropertyType);
            prop.SetValue(_param, convertedValue, null);
        }

        /// <summary>
        /// Returns the string representation of the wrapped parameter.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> describing the wrapped parameter.
        /// </returns>
        public override string ToString()
        {
            return _param.ToString();
        }
    }
}
