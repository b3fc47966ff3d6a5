/*
 * An attached string property that merges shared resource dictionaries into an element from a
 * compact list. Each change splits the text into pack URIs and adds one SharedResourceDictionary
 * per URI to the element's merged dictionaries. As a result, the cache in SharedResourceDictionary
 * loads each file only once.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace lib.WpfExtensions.Core.Resources
{
    public static class SharedResources
    {
        /// <summary>
        /// The default is null, so the callback runs only once a value is set.
        /// </summary>
        public static readonly DependencyProperty MergedDictionariesProperty =
            DependencyProperty.RegisterAttached(
                "MergedDictionaries",
                typeof(string),
                typeof(SharedResources),
                new FrameworkPropertyMetadata(null, OnMergedDictionariesChanged)
            );

        public static string GetMergedDictionaries(DependencyObject d)
        {
            return (string)d.GetValue(MergedDictionariesProperty);
        }

        public static void SetMergedDictionaries(DependencyObject d, string value)
        {
            d.SetValue(MergedDictionariesProperty, value);
        }

        private static void OnMergedDictionariesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var value = e.NewValue as string;

            // Null or empty strings add nothing. Clearing the property leaves dictionaries that
            // were already merged in place, and each new value adds to them.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // BuildPackUris is lazy, so a bad entry throws only when it is reached, after the
            // earlier dictionaries have already been added.
            foreach (var packUri in BuildPackUris(value))
            {
                // Objects that are neither a FrameworkElement nor a FrameworkContentElement are
                // skipped without error.
                var element = d as FrameworkElement;
                var contentElement = d as FrameworkContentElement;
                if (element != null)
                {
                    var dict = new SharedResourceDictionary { Source = new Uri(packUri) };

                    element.Resources.MergedDictionaries.Add(dict);
                }
                else if (contentElement != null)
                {
                    var dict = new SharedResourceDictionary { Source = new Uri(packUri) };

                    contentElement.Resources.MergedDictionaries.Add(dict);
                }
            }
            }

        internal static IEnumerable<string> BuildPackUris(string value)
        {
            string prevAssembly = null;
            // Empty entries, such as those from a trailing ';', are skipped.
            foreach (var nonEmptyString in value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {   
                // Splitting into at most two parts keeps any further colons inside the path.
                var assemblyAndPathArray = nonEmptyString.Split(new[] { ':' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string assemblyName;
                string path;
                if (assemblyAndPathArray.Length == 2)
                {
                    assemblyName = assemblyAndPathArray[0];
                    path = assemblyAndPathArray[1];
                    prevAssembly = assemblyName;
                }
                else
                {
                    // A bare path that comes before any named assembly throws ArgumentException.
                    if(prevAssembly == null)
                        throw new ArgumentException("The passed value is invalid. You have to specify the assembly that contains the resource dictionary. Example: 'MyAssembly:/Path/to/Resources.xaml'.");

                    assemblyName = prevAssembly;
                    path = assemblyAndPathArray[0];
                }

                // The leading slash is trimmed so that the path follows component/ after a single
                // slash.
                yield return string.Format("pack://application:,,,/{0};component/{1}", assemblyName, path.TrimStart('/'));
                }
            }
    }
}
