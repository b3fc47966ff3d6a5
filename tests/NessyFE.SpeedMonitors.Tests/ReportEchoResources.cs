using System;
using System.Collections.Generic;
using System.Globalization;
using lib.ResourceManagement;

namespace NessyFE.SpeedMonitors.Tests
{
    // The FE resource packages as the tests see them (no resource files survived): a text id is answered with
    // the id itself, and a report value format (an id ending in "Value", e.g. ...GeneralReportLinearSpeedValue:
    // value, unit, normalized value) with "id(arg|arg|arg)", so a test reads which values a report wrote.
    // Images are absent (null).
    sealed class ReportEchoResources : IResourcePackage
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
            return (T)(object)(resourceId.EndsWith("Value") ? resourceId + "({0}|{1}|{2})" : resourceId);
        }

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            CurrentCulture = newCulture;
            CultureChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
