using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    public static partial class ResourceHelper
    {
        public static partial class ResourceIds
        {
            /// <summary>
            /// The ids are the values of the string properties of this class, which are spread over
            /// many generated files, so they are listed by reflection.
            /// </summary>
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    return typeof(ResourceIds).GetProperties(BindingFlags.Public | BindingFlags.Static)
                                              .Where(property => property.PropertyType == typeof(string))
                                              .Select(property => (string)property.GetValue(null, null));
                }
            }
        }
    }
}
