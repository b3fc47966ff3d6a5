/*
 * Finds an FE's protection areas by the type they cover or by name, and computes how many bytes
 * hold one bit per area.
 */
namespace Dorreren.FE.ExtensionPackages.ProtectionAreas
{
    using System;
    using System.Linq;
    using Helper;
    using Interfaces;

    public static class ProtectionAreaExtensions
    {
        public static bool? IsProtected(this IFEBase fe, IFEType feType)
        {
            var pa = fe.FindProtectionArea(feType);
            // Null means no area covers the type; otherwise the covering area's Enabled flag is
            // returned.
            return pa?.Enabled;
        }


        public static IFEProtectionArea FindProtectionArea(this IFEBase fe, IFEType feType)
        {
            // Only areas implementing IFEParamBaseProtectionArea are checked, and the first match
            // wins.
            foreach (var pa in fe.ProtectionAreas.OfType<IFEParamBaseProtectionArea>())
            {
                if (pa.IsPAFor(feType))
                    return pa;
            }
            return null;
        }

        internal static IFEProtectionArea GetPA(this IFEBase fe, string paName)
        {
            // First throws InvalidOperationException when no area has this name.
            return fe.ProtectionAreas.First(pa => pa.Name == paName);
        }



        internal static int GetNumberOfProtectionAreaBytes(this IFEBase fe)
        {
            // Example: 9 areas gives 9 / 8d = 1.125, rounded up to 2 bytes.
            return (int)Math.Ceiling(fe.NumberOfProtectionAreas / 8d);
        }
    }
}
