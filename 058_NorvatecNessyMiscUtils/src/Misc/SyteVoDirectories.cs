using System;
using System.IO;
using System.Reflection;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Container for directory handling in the SyteVo context.
    /// </summary>
    public sealed class SyteVoDirectories
    {
        /// <summary>
        /// Retrieve the data directory of the calling assembly.
        /// </summary>
        /// <returns>
        /// String that represents the data directory.
        /// </returns>
        public static string GetDataDirectory()
        {
            // GetEntryAssembly can be null when called from unmanaged code, and then the lookup
            // falls back to the common application data directory.
            return GetDataDirectory(Assembly.GetEntryAssembly());
        }

        /// <summary>
        /// Retrieve the data directory-path for the passed assembly.
        /// </summary>
        /// <param name="assembly">
        /// Assembly whose Company and Product attributes will be used for path-string generation.
        /// </param>
        /// <returns>
        /// String that represents the data directory-path.
        /// </returns>
        public static string GetDataDirectory(Assembly assembly)
        {
            string data = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            AssemblyCompanyAttribute companyAttribute = GetAttribute<AssemblyCompanyAttribute>(assembly);
            AssemblyProductAttribute productAttribute = GetAttribute<AssemblyProductAttribute>(assembly);

            // If the assembly lacks a Company or Product attribute, GetAttribute gives null and
            // that part of the path is left out.
            string path = Path.Combine(data, companyAttribute != null ? companyAttribute.Company : string.Empty);
            path = Path.Combine(path, productAttribute != null ? productAttribute.Product : string.Empty);

            return path;
        }

        /// <summary>
        /// Gets the attribute of type T from the passed assembly.
        /// </summary>
        /// <typeparam name="T">
        /// Type T to get from the passed assembly.
        /// </typeparam>
        /// <param name="assembly">
        /// Assembly whose attribute will be returned.
        /// </param>
        /// <returns>
        /// Attribute instance that represents the requested type.
        /// </returns>
        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            if (assembly == null)
                return null;

            object[] attributes = assembly.GetCustomAttributes(typeof(T), false);
            if (attributes == null || attributes.Length == 0)
                return null;

            // With inherit set to false, only attributes placed on the assembly itself are seen;
            // the first one is used if there are several.
            return attributes[0] as T;
        }
    }
}
