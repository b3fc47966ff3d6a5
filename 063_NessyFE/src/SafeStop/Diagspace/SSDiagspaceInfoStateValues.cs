namespace NessyFE.SafeStop.Diagspace
{
    using Dorreren.FE.Types;

    /// <summary>
    /// SSDiagspaceInfoStateValues
    /// </summary>
    public enum SSDiagspaceInfoStateValues
    {
        /// <summary>
        /// AllOff
        /// </summary>
        AllOff = 0,
        /// <summary>
        /// Standstill1
        /// </summary>
        Standstill1 = 1,
        /// <summary>
        /// Standstill2
        /// </summary>
        Standstill2 = 2,
        /// <summary>
        /// Stopslope
        /// </summary>
        Stopslope = 4,
        /// <summary>
        /// StopslopeDelay
        /// </summary>
        StopslopeDelay = 5,
        /// <summary>
        /// WaitForEnable
        /// </summary>
        WaitForEnable = 6,
        /// <summary>
        /// WaitForTrigger
        /// </summary>
        WaitForTrigger = 7,
    }
}
