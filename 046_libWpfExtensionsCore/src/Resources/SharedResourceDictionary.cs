/*
 * A resource dictionary whose Source loads each pack URI only once per process. The first load is
 * kept in a static cache keyed by URI. Every later dictionary with the same Source copies the
 * cached entries and nested merged dictionaries into itself. In the designer the cache is
 * bypassed, and the designer's wrapped URI is translated back before loading normally. Release
 * drops a URI from the cache, so the next Source assignment loads it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;

namespace lib.WpfExtensions.Core.Resources
{
    /// <summary>
    /// Allows sharing control templates and styles for WPF forms by caching the
    /// ResourceDictionaries which can be accessed via the static method <see cref="Release(System.Uri)"/>.
    /// </summary>
    public class SharedResourceDictionary : ResourceDictionary
    {
        /// <summary>
        /// Shared by all instances and threads, hence the lock around each access.
        /// </summary>
        private static readonly Dictionary<Uri, ResourceDictionary> SharedDictionaries = new Dictionary<Uri, ResourceDictionary>();

        /// <summary>
        /// Kept separately because at run time base.Source is never set; the content comes from
        /// copying instead.
        /// </summary>
        private Uri _sourceUri;

        private static bool IsInDesignMode
        {
            // Reads the default of the designer flag's property metadata, which the designer host
            // changes; at run time it is false.
            get { return (bool)DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(DependencyObject)).Metadata.DefaultValue; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Uri Source
        {
            get
            {
                if (IsInDesignMode) return base.Source;
                else return _sourceUri;
            }

            set
            {
                if (IsInDesignMode)
                {
                    //HINT: VS wraps the Source in an vs internal markup:// source.
                    var translatedUri = ResolveVSDesignerUri(value.ToString()) ?? value;
                    // A URI that isn't in the designer's wrapped form is used as given.
                    base.Source = translatedUri;
                    return;
                }


                ThrowIfInvalidUri(value);

                _sourceUri = value;

                ResourceDictionary sharedDictionary;

                lock (SharedDictionaries)
                {
                    // Loading happens inside the lock, so two threads asking for the same URI load
                    // it only once.
                    if (!SharedDictionaries.TryGetValue(value, out sharedDictionary))
                    {
                        sharedDictionary = new ResourceDictionary { Source = value };

                        SharedDictionaries.Add(value, sharedDictionary);
                    }
                }

                // Copying happens outside the lock, and the cached dictionary itself is never
                // merged into an element tree.
                CopyInto(this, sharedDictionary);
            }
        }

        /// <summary>
        /// Copy contents of one dictionary into another
        /// </summary>
        private static void CopyInto(ResourceDictionary copy, ResourceDictionary original)
        {
            // recursive call for all dictionaries
            foreach (ResourceDictionary child in original.MergedDictionaries)
            {
                // Nested dictionaries are rebuilt depth-first so the copy keeps the same merge
                // structure; they are added before the entries.
                ResourceDictionary childCopy = new ResourceDictionary();
                CopyInto(childCopy, child);
                copy.MergedDictionaries.Add(childCopy);
            }

            // copy all resources
            foreach (System.Collections.DictionaryEntry entry in original)
            {
                // Values are added by reference, so the resource objects are shared between every
                // copy and the cache.
                copy.Add(entry.Key, entry.Value);
            }
        }

        internal static Uri ResolveVSDesignerUri(string uri)
        {
            // .NET numbers unnamed groups before named ones, so Groups[1] is the file URI and
            // Groups[2] the source text. The two named groups are empty and capture nothing.
            var match = Regex.Match(uri, @"^markup://\d+/(?<XAMLFile>)(file:///.+?)%230/(?<SourceInXAML>)(.+)$");

            if (!match.Success) return null;

            var xamlFile = match.Groups[1].Value;
            var sourceInXaml = match.Groups[2].Value;

            return ResolveVSDesignerUri(xamlFile, sourceInXaml);
        }

        private static Uri ResolveVSDesignerUri(string xamlFile, string sourceInXaml)
        {
            // A source that is already a pack URI is used as is.
            if (Regex.IsMatch(sourceInXaml, @"^pack://")) return new Uri(sourceInXaml, UriKind.Absolute);

            var pathMatch = Regex.Match(xamlFile, @"^(.+)/");
            if (!pathMatch.Success) return null;

            var path = pathMatch.Value;
            var fullUri = path + sourceInXaml;
            return new Uri(fullUri, UriKind.Absolute);
        }

        private static void ThrowIfInvalidUri(Uri value)
        {
            if (!Regex.IsMatch(value.ToString(), "^pack://application:,,,/.+?;component/"))
            {
                throw new ArgumentException("The resource dictionary URI is not specified with an absolute packet URI (it is '" + value +
                    "'). An absolute URI is necessary to avoid merging wrong resource dictionaries, though. Use a packet URI like this: " +
                    "'pack://application:,,,/MyLib;component/path/to/Resources.xaml'.");
            }
        }

        /// <summary>
        /// Release a ResourceDictionary from the cache.
        /// </summary>
        /// <param name="source">The Source of the ResourceDictionary that should be removed from the cache.</param>
        public static void Release(Uri source)
        {
            lock (SharedDictionaries)
            {
                // Dictionaries that already copied the entries keep them, and removing an unknown
                // URI does nothing.
                SharedDictionaries.Remove(source);
            }
        }

        public override string ToString()
        {
            // Counts the static cache, so every instance reports the same number.
            return SharedDictionaries.Count + " cached dictionaries";
        }
    }
}
