using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// Names of members taken from lambda expressions, so property names passed to
    /// PropertyChanged stay in step with the code when a property is renamed.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Returns the name of the property the expression selects, e.g. "Value" for
        /// <c>(UIData&lt;bool&gt; obj) =&gt; obj.Value</c>.
        /// </summary>
        public static string NameOfProperty<T, TProperty>(Expression<Func<T, TProperty>> property)
        {
            var member = property.Body as MemberExpression;
            if (member == null || !(member.Member is PropertyInfo))
                throw new ArgumentException("The expression must select a property.", "property");

            return member.Member.Name;
        }
    }
}
