/*
 * Loads WPF ResourceDictionary XAML files for one package, one per culture, and answers lookups
 * from them. FindResourceFiles maps cultures to file paths by file name, and the constructor
 * parses each file and keeps the ones that load. TryGetObject looks in the requested culture's
 * dictionary, then in the developer culture's, and returns null if neither has the key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Markup;
using System.Xml;

namespace lib.ResourceManagement
{
    sealed class ResourceDictionaryContainer : IResourceContainer
    {
        /// <summary>
        /// Computed once per process and used to turn a culture name from a file name into a
        /// CultureInfo.
        /// </summary>
        private static readonly CultureInfo[] AllCultureInfos =
            CultureInfo.GetCultures(CultureTypes.AllCultures);

        private readonly Dictionary<CultureInfo, ResourceDictionary> _resourceDictionaries = new Dictionary<CultureInfo, ResourceDictionary>();

        public ResourceDictionaryContainer(string baseDirectory, string resourcePackageName)
            : this(FindResourceFiles(baseDirectory, resourcePackageName))
        {
        }

        internal static IDictionary<CultureInfo, string> FindResourceFiles(string baseDirectory, string resourcePackageName)
        {
            var resourceFiles = new Dictionary<CultureInfo, string>();
            if(!Directory.Exists(baseDirectory))
                return resourceFiles;

            // For package 'App', both 'App.Resources.xaml' and 'App.Resources.de-DE.xaml' match.
            // The optional group accepts only two characters, a dash and two characters, so a name
            // such as 'App.Resources.zh-Hans.xaml' does not match.
            var pattern = string.Format(@"{0}\.Resources(\.\w\w-\w\w)?\.xaml$", Regex.Escape(resourcePackageName));
            foreach (string filePath in Directory.GetFiles(baseDirectory))
            {
                var fileName = Path.GetFileName(filePath);
                Match match = Regex.Match(fileName, pattern, RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    if (match.Groups.Count <= 1)
                        resourceFiles[ResourcePackageRepository.DeveloperCulture] = filePath;
                    else
                    {
                        // '.de-DE' becomes 'de-DE'. A file without the group gives an empty name,
                        // which matches the invariant culture's empty Name. A name must equal a
                        // culture's Name exactly, case included, or the file is skipped.
                        string cultureName = match.Groups[1].Value.TrimStart(new[] { '.' });
                        CultureInfo culture = AllCultureInfos.FirstOrDefault(c => c.Name == cultureName);
                        if (culture != null)
                            resourceFiles[culture] = filePath;
                    }
                }
            }

            return resourceFiles;
        }

        internal ResourceDictionaryContainer(IEnumerable<KeyValuePair<CultureInfo, string>> resourceFiles)
        {
            this._resourceDictionaries = new Dictionary<CultureInfo, ResourceDictionary>();
            foreach (var resourceFile in resourceFiles)
            {
                // A file that fails to parse is left out, so its culture does not appear in
                // AvailableCultures.
                var resources = LoadResourceDictionary(resourceFile.Value);
                if(resources != null)
                    this._resourceDictionaries[resourceFile.Key] = resources;
            }
        }

        private static ResourceDictionary LoadResourceDictionary(string filePath)
        {
            try
            {
                // Any exception, including a root element that is not a ResourceDictionary, makes
                // the file count as unloadable.
                using (var reader = XmlReader.Create(filePath))
                {
                    return (ResourceDictionary)XamlReader.Load(reader);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object TryGetObject(string resourceId, CultureInfo culture)
        {
            ResourceDictionary resources = ResolveResourceDict(resourceId, culture);
            if (resources == null)
                return null;
            return resources[resourceId];
        }

        private ResourceDictionary ResolveResourceDict(string resourceId, CultureInfo culture)
        {
            // Try to get the correct culture's resources
            ResourceDictionary resources;
            // There is no step through parent cultures: a de-DE request falls back directly to the
            // developer culture, not to de.
            if (this._resourceDictionaries.TryGetValue(culture, out resources)
                && resources.Contains(resourceId))
                return resources;

            // If not found, use resources from the 'invariant' culture (aka developer culture)
            if(this._resourceDictionaries.TryGetValue(ResourcePackageRepository.DeveloperCulture, out resources)
                && resources.Contains(resourceId))
                return resources;

            return null;
        }

        public IEnumerable<CultureInfo> AvailableCultures
        {
            get { return _resourceDictionaries.Keys; }
        }
    }
}
