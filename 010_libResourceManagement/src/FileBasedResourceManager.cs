/*
 * Subclasses the framework ResourceManager to read .resources files directly from a directory. The
 * constructor fills the base's protected BaseNameField and ResourceSets fields, and
 * GetResourceFileName maps a culture to a path. InternalGetResourceSet loads one ResourceSet per
 * culture from that path. Results are memoized twice: in _optimizedResourceSets, including null
 * for missing files, and in the base's ResourceSets table, which holds only loaded sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;

namespace lib.ResourceManagement
{
    public sealed class FileBasedResourceManager : System.Resources.ResourceManager
    {
        /// <summary>
        /// Per-culture memo guarded by locking on itself; a null value records that the culture has
        /// no file, so the file system is checked once per culture for this instance's lifetime.
        /// </summary>
        readonly Dictionary<CultureInfo, ResourceSet> _optimizedResourceSets = new Dictionary<CultureInfo, ResourceSet>();

        private readonly string _resourceDir;

        public FileBasedResourceManager(string baseName, string resourceDir)
        {
            if (baseName == null)
                throw new ArgumentNullException("baseName");
            if (resourceDir == null)
                throw new ArgumentNullException("resourceDir");
            this.BaseNameField = baseName;
            this._resourceDir = resourceDir;
            // InternalGetResourceSetCore reads and adds to ResourceSets, so the table must exist
            // before the first lookup.
            this.ResourceSets = new Hashtable();
        }

        protected override string GetResourceFileName(CultureInfo culture)
        {
            var sb = new StringBuilder(255);
            sb.Append(BaseNameField);
            // The developer (invariant) culture maps to the file without a culture segment: base
            // 'App.Strings' gives 'App.Strings.resources', while de-DE gives
            // 'App.Strings.de-DE.resources', both under _resourceDir.
            if (!culture.Equals(ResourcePackageRepository.DeveloperCulture))
            {
                sb.Append('.');
                sb.Append(culture.Name);
            }
            sb.Append(".resources");
            return Path.Combine(_resourceDir, sb.ToString());
        }

        // It looks like ResourceManager has weird behavior:
        // For non-existent resource files, it will try to create a ResourceSet using a faulty situation:
        // First it will return null (which is correct), but only once.
        // Second call it will be returning an existing ResourceSet instance with empty StringTable.
        // FileBasedResourceManager implements this builtin ResourceManager behavior correctly.
        protected override ResourceSet InternalGetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            // Optimizing calls by memoize-ing the results. 
            ResourceSet ret;
            // The memo is read under the lock but loading happens outside it, so two threads can
            // load the same culture at once; AddResourceSet decides which set is kept.
            lock (this._optimizedResourceSets)
            {
                if (this._optimizedResourceSets.TryGetValue(culture, out ret))
                    return ret;
            }
            try
            {
                // The core ignores createIfNotExists and tryParents, so the cached result for a
                // culture never depends on them.
                ret = InternalGetResourceSetCore(culture, createIfNotExists, tryParents);
                lock (this._optimizedResourceSets)
                    this._optimizedResourceSets[culture] = ret;
                return ret;
            }
            catch(MissingManifestResourceException)
            {
                // A missing-resource failure is memoized as null, the same as a missing file.
                lock (this._optimizedResourceSets)
                    this._optimizedResourceSets[culture] = null;
                return null;
            }
        }

        private ResourceSet InternalGetResourceSetCore(CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            Hashtable localResourceSets = ResourceSets;
            var ret = (ResourceSet)localResourceSets[culture];
            if (ret != null)
                return ret; //Keeping ResourceManager's behaviour

            string fileName = FindResourceFile(culture);
            if (fileName == null)
                return null;

            ret = CreateResourceSet(fileName);

            if (ret != null)
                AddResourceSet(localResourceSets, culture, ref ret);

            return ret;
        }

        private string FindResourceFile(CultureInfo culture)
        {
            string fileName = GetResourceFileName(culture);
            // Only the exact culture's file is tried; no parent or neutral culture is looked up
            // here.
            if (File.Exists(fileName))
                return fileName;

            return null;
        }

        private static void AddResourceSet(Hashtable localResourceSets, CultureInfo culture, ref ResourceSet rs)
        {
            lock (localResourceSets)
            {
                // If another thread added this culture, return that.
                var suggestedSet = (ResourceSet)localResourceSets[culture];
                if (suggestedSet != null)
                {
                    // The set that reached the table first is kept and handed back through rs, and
                    // the duplicate is disposed, so all callers share one instance.
                    if (!ReferenceEquals(suggestedSet, rs))
                    {
                        // In case a different thread added this ResourceSet instance
                        // before the current thread finished, dispose of ours.
                        rs.Dispose();
                        rs = suggestedSet;
                    }
                }
                else
                    // Add the ResourceSet instance to main cache.
                    localResourceSets.Add(culture, rs);
            }
        }

        private ResourceSet CreateResourceSet(string file)
        {
            try
            {
                object[] paramList = new object[] {file};

                var set = (ResourceSet)Activator.CreateInstance(ResourceSetType,
                                                                BindingFlags.NonPublic | BindingFlags.Instance,
                                                                null, paramList, null);
                return set;
            }
            catch (MissingMethodException e)
            {
                // A ResourceSetType without a matching constructor is reported with the file name,
                // and the original exception is kept as the inner exception.
                throw new InvalidOperationException(string.Format("Couldn't create resource set for file '{0}'.",
                                                                  file), e);
            }
        }
    }
}
