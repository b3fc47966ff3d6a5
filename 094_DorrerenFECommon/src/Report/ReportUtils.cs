using System.Globalization;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.Report
{
    /// <summary>
    /// Formatting the reports of the motion FEs share.
    /// </summary>
    public static class ReportUtils
    {
        /// <summary>
        /// A deceleration slope (ramp step width) as the report shows it: the stored value is the normalized
        /// speed change per millisecond times 2^16 (see the speed monitors' slope calculation), so it is
        /// scaled back and converted into the selected speed unit, followed by that unit per millisecond.
        /// </summary>
        public static string FormatSlopeForReport(BasicMotionUiParameterAdapter motionAdapter, FENumericType<uint> slope, string speedUnit)
        {
            double perMillisecond = motionAdapter.FromNormalizedSpeedValue(slope.Value / 65536.0);
            return string.Format(CultureInfo.CurrentCulture, "{0:0.####} {1}/ms", perMillisecond, speedUnit);
        }

        /// <summary>
        /// The same for the slopes the safe stop V2 stores as signed ramp step widths.
        /// </summary>
        public static string FormatSlopeForReport(BasicMotionUiParameterAdapter motionAdapter, FENumericType<int> slope, string speedUnit)
        {
            double perMillisecond = motionAdapter.FromNormalizedSpeedValue(slope.Value / 65536.0);
            return string.Format(CultureInfo.CurrentCulture, "{0:0.####} {1}/ms", perMillisecond, speedUnit);
        }
    }
}
