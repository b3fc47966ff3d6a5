/*
 * Wraps a framework ResourceManager over compiled .resources files in one directory and reports
 * which cultures have files there. The constructor first scans the directory to fill
 * AvailableCultures. It then asks the subclass's LoadResources for the manager that TryGetObject
 * reads from; the subclass picks the file base name and lookup options. A lookup that raises
 * MissingManifestResourceException returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;

namespace lib.ResourceManagement
{
    internal abstract class BaseResGenResourceContainer : IResourceContainer
    {
        private readonly string _baseDirectory;
        private readonly string _resourcePackageName;
        private readonly System.Resources.ResourceManager _resourcesManager;

        public BaseResGenResourceContainer(string baseDirectory, string resourcePackageName)
        {
            _baseDirectory = baseDirectory;
            _resourcePackageName = resourcePackageName;
            // LoadResources is abstract and called from this constructor, so an override runs
            // before any subclass constructor body; the two overrides shown use only their
            // parameters.
            FindAvailableCultures();
            _resourcesManager = LoadResources(_baseDirectory, _resourcePackageName);
        }

        private void FindAvailableCultures()
        {
            List<CultureInfo> cultures = new List<CultureInfo>();

            try
            {
                DirectoryInfo di = new DirectoryInfo(_baseDirectory);
                string searchPattern = string.Format("{0}.*.resources", _resourcePackageName);
                // Matches any '<package>.<anything>.resources' file, so the Strings and Binaries
                // sets and their culture variants are all scanned; a culture found in both sets is
                // added once.
                foreach (FileInfo fi in di.GetFiles(searchPattern))
                {
                    CultureInfo culture = GetCultureInfoFromResourceFileName(fi.Name);
                    if (culture != null)
                    {
                        if (!cultures.Contains(culture)) cultures.Add(culture);
                    }
                }
            }
            catch(ArgumentException)
            {}
            catch(IOException)
            {}

            AvailableCultures = cultures;
        }

        private static CultureInfo GetCultureInfoFromResourceFileName(string fileName)
        {
            CultureInfo culture = null;
            string[] lstParts = fileName.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            // Takes the segment before the extension: 'App.Strings.de-DE.resources' gives 'de-DE',
            // while 'App.Strings.resources' gives 'Strings', which is filtered out below. Names
            // with fewer than three segments yield null.
            if (lstParts.Length > 2)
            {
                string textCulture = lstParts[lstParts.Length - 2];
                try
                {
                    if (
                        !string.IsNullOrEmpty(textCulture)
                        // exclude the default resource files
                        && !string.Equals(textCulture, "Strings",StringComparison.InvariantCultureIgnoreCase) 
                        && !string.Equals(textCulture, "Binaries",StringComparison.InvariantCultureIgnoreCase) 
                        )
                        culture = new CultureInfo(textCulture);
                }
                catch(ArgumentException )
                {
                }
            }
            return culture;
        }

        protected abstract System.Resources.ResourceManager LoadResources(string baseDirectory, string resourcePackageName);

        public IEnumerable<CultureInfo> AvailableCultures { get; private set; }

        public object TryGetObject(string resourceId, CultureInfo culture)
        {
            try
            {
                return _resourcesManager.GetObject(resourceId, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        public override string ToString()
        {
            return string.Format("Base dir: {0} -- Package: {1}", _baseDirectory, _resourcePackageName);
        }
    }
}
