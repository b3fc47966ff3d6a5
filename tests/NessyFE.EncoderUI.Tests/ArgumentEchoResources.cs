using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using lib.ResourceManagement;

namespace NessyFE.EncoderUI.Tests
{
    // The encoder UI's resource package as the tests see it. The library loads its package from the Resources
    // folder through lib.ResourceManagement, whose XAML container needs WPF (not in Mono), and no resource files
    // survived; this package answers each string id with the id itself, and a format id (cl1..cl4: that many
    // arguments) with "id(arg,...)", so a test reads which text and which values a page, check or report used.
    sealed class ArgumentEchoResources : IResourcePackage
    {
        public CultureInfo CurrentCulture { get; private set; } = CultureInfo.InvariantCulture;
        public bool ShowResourceIDs => false;
        public bool ShowAlsoValues => false;
        public event EventHandler CultureChanged;
        public IEnumerable<CultureInfo> AvailableCultures => new[] { CultureInfo.InvariantCulture };
        public CultureInfo DefaultCulture => CultureInfo.InvariantCulture;

        public T GetObject<T>(string resourceId) => GetObject<T>(resourceId, CurrentCulture);

        public T GetObject<T>(string resourceId, CultureInfo culture)
        {
            if (typeof(T) != typeof(string)) return default(T);
            int arguments = resourceId.Length > 2 && resourceId.StartsWith("cl") && char.IsDigit(resourceId[2]) ? resourceId[2] - '0' : 0;
            if (arguments == 0) return (T)(object)resourceId;
            return (T)(object)(resourceId + "(" + string.Join(",", Enumerable.Range(0, arguments).Select(i => "{" + i + "}")) + ")");
        }

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            CurrentCulture = newCulture;
            CultureChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
