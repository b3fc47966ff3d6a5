/*
 * Maps each ValveMonitorModeEnum value to its localized display text from this module's resource
 * package. VamSimpleReport uses it to fill the mode row of the report.
 */
using System;
using NessyFE.ValveMonitoring.BL;

namespace NessyFE.ValveMonitoring.ValueConverter
{
    /// <summary>
    /// Provides a string returnvalue for the send value in Convert()
    /// </summary>
    internal static class ValveModeConverter
    {
        #region Public methods
        public static string Convert(ValveMonitorModeEnum value)
        {
            // Each text is read from the resource package at call time, so it follows whatever
            // language the package loaded.
            switch (value)
            {
                case ValveMonitorModeEnum.Single:
                    return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorModeSingle;
                case ValveMonitorModeEnum.Double:
                    return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorModeDouble;
                case ValveMonitorModeEnum.Directional:
                    return VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsValveMonitorModeDirectional;
                default:
                    // Any value outside the three cases, such as an integer cast to the enum,
                    // throws ArgumentException instead of returning text.
                    throw new ArgumentException("The valve mode enum value is not supportet");
            }
        }
        #endregion Public methods
    }
}
