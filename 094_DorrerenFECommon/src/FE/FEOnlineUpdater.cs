namespace Dorreren.FE.Common.FE
{
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

    /// <summary>
    /// FE online update impl
    /// </summary>
    internal sealed class FeOnlineUpdater
    {
        /// <summary>
        /// Sets the given boolean monitor value.
        /// Must be called after all parameterization is finished.
        /// </summary>
        /// <param name="outputPoint">An output point of the boolean FE</param>
        /// <param name="value">The monitor value to set</param>
        public static void SetBoolMonitorValue(IConnectionPoint outputPoint, bool value)
        {
            // The monitor value is ignored for points that cannot be drawn.
            if (outputPoint is IDrawCommon drawCommon)
            {
                drawCommon.MonitorValueHigh = value;
            }
        }
    }
}
