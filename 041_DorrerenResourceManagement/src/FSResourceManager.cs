using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Dorreren.ResourceManagement
{
    /// <summary>
    /// Hands out one FSResourcePackage per package name and folder, and switches the culture and
    /// the "resource names as values" mode of all of them at once.
    /// </summary>
    public static class FSResourceManager
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, FSResourcePackage> _packages = new Dictionary<string, FSResourcePackage>(StringComparer.OrdinalIgnoreCase);
        private static readonly bool _isVisualStudio = IsVisualStudio();
        private static CultureInfo _currentCulture = Thread.CurrentThread.CurrentUICulture;
        private static bool _getResourceNameAsValue;

        /// <summary>
        /// Reads "{baseName}.Strings[.{culture}].resources" and "{baseName}.Binaries[.{culture}].resources"
        /// from path. In the Visual Studio designer the package reads no files.
        /// </summary>
        public static FSResourcePackage GetResourcePackage(string baseName, string path)
        {
            lock (_lock)
            {
                string key = path + "|" + baseName;
                FSResourcePackage package;
                if (!_packages.TryGetValue(key, out package))
                {
                    package = new FSResourcePackage(baseName, path, _currentCulture, _isVisualStudio);
                    package.GetResourceNameAsValue = _getResourceNameAsValue;
                    _packages.Add(key, package);
                }
                return package;
            }
        }

        /// <summary>
        /// Setting another culture (null included) switches every package and then raises their
        /// LanguageChanged events; a package without files for the culture uses its default culture.
        /// </summary>
        public static CultureInfo CurrentCulture
        {
            get
            {
                return _currentCulture;
            }
            set
            {
                List<FSResourcePackage> packages;
                lock (_lock)
                {
                    if (ReferenceEquals(_currentCulture, value))
                        return;
                    _currentCulture = value;
                    packages = _packages.Values.ToList();
                }

                foreach (FSResourcePackage package in packages)
                    package.CurrentCultureCore = value;
                foreach (FSResourcePackage package in packages)
                    package.OnLanguageChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passed on to every package; takes effect on their next read (callers then set the culture
        /// so that the texts are read again).
        /// </summary>
        public static bool GetResourceNameAsValue
        {
            get
            {
                return _getResourceNameAsValue;
            }
            set
            {
                lock (_lock)
                {
                    _getResourceNameAsValue = value;
                    foreach (FSResourcePackage package in _packages.Values)
                        package.GetResourceNameAsValue = value;
                }
            }
        }

        private static bool IsVisualStudio()
        {
            return string.Equals(Process.GetCurrentProcess().ProcessName, "devenv", StringComparison.OrdinalIgnoreCase);
        }
    }
}
