using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using lib.ResourceManagement;

namespace NessyFE.Cams.Tests
{
    // The FEs load their resource packages (FE_General, FE_13012, FE_03017) from a Resources folder through
    // lib.ResourceManagement, whose XAML container needs WPF (not in Mono), and no resource files survived. Install puts a
    // package into each accessor's cache that answers a string id with the id itself (and no image), so a test reads
    // which text a pin, a check or a report used.
    sealed class IdResources : IResourcePackage
    {
        public CultureInfo CurrentCulture => CultureInfo.InvariantCulture;
        public bool ShowResourceIDs => false;
        public bool ShowAlsoValues => false;
        public event EventHandler CultureChanged { add { } remove { } }
        public IEnumerable<CultureInfo> AvailableCultures => new[] { CultureInfo.InvariantCulture };
        public CultureInfo DefaultCulture => CultureInfo.InvariantCulture;
        public T GetObject<T>(string resourceId) => typeof(T) == typeof(string) ? (T)(object)resourceId : default(T);
        public T GetObject<T>(string resourceId, CultureInfo culture) => GetObject<T>(resourceId);
        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false) { }

        static bool _installed;

        public static void Install()
        {
            if (_installed)
                return;
            _installed = true;
            var assemblies = new[] { typeof(Dorreren.FE.Common.FeResourcePackage), typeof(CamShift.NfcsFE), typeof(CamEmulation.NfceFE) }.Select(t => t.Assembly);
            foreach (var type in assemblies.SelectMany(Loadable).Where(t => t.IsAbstract && t.IsSealed))
                foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                    if (typeof(DelegatingResourcePackage).IsAssignableFrom(field.FieldType))
                        field.SetValue(null, Activator.CreateInstance(field.FieldType, new IdResources()));
        }

        // The types Mono can load: the WPF views are left out.
        static IEnumerable<Type> Loadable(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }
    }
}
