/*
 * Declares what consumers of a resource package rely on: lookups by resource id for the current or
 * a given culture, switching culture with display flags, the available and default cultures, and a
 * CultureChanged event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace lib.ResourceManagement
{
    public interface IResourcePackage
    {
        CultureInfo CurrentCulture { get; }

        bool ShowResourceIDs { get; }

        bool ShowAlsoValues { get; }

        event EventHandler CultureChanged;

        IEnumerable<CultureInfo> AvailableCultures { get; }

        CultureInfo DefaultCulture { get; }

        T GetObject<T>(string resourceId);

        T GetObject<T>(string resourceId, CultureInfo culture);

        void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false);
    }
}
