/*
 * Helpers on IResourcePackage for formatting a string resource with arguments, fetching an object
 * whose type is only known at runtime, and building the placeholders used for missing resources.
 * Missing text appears as the id prefixed with '#'.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using lib.ResourceManagement.Localization;

namespace lib.ResourceManagement
{
    public static class ResourcePackageExtensions
    {
        private const string MissingTextPrefix = "#";

        public static string EmptyTextConstantValue { get; set; }

        public static string Format(this IResourcePackage resourcePackage, string resourceId, params object[] args)
        {
            return Format(resourcePackage, resourceId, resourcePackage.CurrentCulture, args);
        }

        public static string Format(this IResourcePackage resourcePackage, string resourceId, CultureInfo culture, params object[] args)
        {
            // If showing resource IDs (e.g. for debug purposes) then do not format contents, since even numbers cause problems.
            if (resourcePackage.ShowResourceIDs && !resourcePackage.ShowAlsoValues)
            {
                return resourceId;
            }

            try
            {
                string format = resourcePackage.GetObject<string>(resourceId, culture);
                // A null or empty resource gives '#id'. Otherwise a format 'Saved {0} files' with
                // argument 3 gives 'Saved 3 files', using culture for numbers and dates. A format
                // that refers to a missing argument, such as '{1}' with one argument, throws
                // FormatException and also yields '#id'.
                if (string.IsNullOrEmpty(format))
                    return GetMissingResourceId(resourceId);
                return string.Format(culture, format, args);
            }
            catch (FormatException)
            {
                return GetMissingResourceId(resourceId);
            }
        }

        internal static string GetMissingResourceId(string resourceId)
        {
            return MissingTextPrefix + resourceId;
        }

        internal static Icon CreateDefaultIcon()
        {
            // Clone and ToBitmap return new objects, so a caller can dispose what it gets without
            // affecting the shared system icon.
            return (Icon)SystemIcons.Application.Clone();
        }

        internal static Bitmap CreateDefaultBitmap()
        {
            return SystemIcons.Application.ToBitmap();
        }


        public static object GetObject(this IResourcePackage resourcePackage, string resourceId, Type resourceType)
        {
            return GetObject(resourcePackage, resourceId, resourceType, resourcePackage.CurrentCulture);
        }

        public static object GetObject(this IResourcePackage resourcePackage, string resourceId, Type resourceType, CultureInfo culture)
        {
            var resourcePackageType = resourcePackage.GetType();
            // Looks up GetObject(string, CultureInfo) on the runtime type and closes it over
            // resourceType, so the concrete package's GetObject<T> is called. Exceptions thrown
            // inside it arrive wrapped in TargetInvocationException.
            MethodInfo genericMethod = resourcePackageType.GetMethod("GetObject", new[] { typeof(string), typeof(CultureInfo) });
            MethodInfo method = genericMethod.MakeGenericMethod(resourceType);
            object[] parameters = new object[] {resourceId, culture};

            return method.Invoke(resourcePackage, parameters);
        }

        public static ResourceLocalizable<T> GetLocalizable<T>(this IResourcePackage resourcePackage, string resourceId)
        {
            return new ResourceLocalizable<T>(resourcePackage, resourceId);
        }
    }
}
