using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using System.Collections.Generic;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    /// <summary>
    ///   The plausibility checks for the standstill speed.
    /// </summary>
    public sealed class PlausiCheckStandstillSpeed
    {
        #region SpeedMonitor.SharedBasic
        /// <summary>
        ///   Checks the plausibility of the standstill speed limit.
        /// </summary>
        /// <param name="fe">Front-end of MV.1</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirMon.SdmFE fe)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // The business-logic object is created only when a finding has to be reported, because
            // it is needed just to format the reported value.
            if (!IsStandstillSpeedValid(fe))
            {
                using (var executionEngine = new BL.SdmV1.SpeedMonitorBL(fe))
                {
                    var standstillSpeedLimitPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    standstillSpeedLimitPlausibilityResult.ParameterName = 
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam;
                    standstillSpeedLimitPlausibilityResult.FailureText = 
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage;
                    // The reported value is the standstill speed plus its unit label, separated by
                    // a space.
                    standstillSpeedLimitPlausibilityResult.ParameterValue = executionEngine.StandstillSpeed.Value + " " + executionEngine.StandstillSpeed.Label;
                    plausibilityResult.Add(standstillSpeedLimitPlausibilityResult);
                }
            }

            return plausibilityResult;
        }
        #endregion

        #region SpeedMonitor.SharedAdvanced
        /// <summary>
        ///   Checks the plausibility of the standstill speed limit.
        /// </summary>
        /// <param name="fe">Front-end of MV.2.3</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirMonV2.Nfsdmv2FE fe)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // The same flow as the MV.1 overload, with the MV.2.3 business logic.
            if (!IsStandstillSpeedValid(fe))
            {
                using (var executionEngine = new BL.SdmV2.SpeedMonitorV2BL(fe))
                {
                    var standstillSpeedLimitPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    standstillSpeedLimitPlausibilityResult.ParameterName =
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam;
                    standstillSpeedLimitPlausibilityResult.FailureText =
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage;
                    standstillSpeedLimitPlausibilityResult.ParameterValue = executionEngine.StandstillSpeed.Value + " " + executionEngine.StandstillSpeed.Label;
                    plausibilityResult.Add(standstillSpeedLimitPlausibilityResult);
                }
            }

            return plausibilityResult;
        }
        #endregion

        #region SpeedMonitor.SpeedDirPosMon
        /// <summary>
        ///   Checks the plausibility of the standstill speed limit.
        /// </summary>
        /// <param name="fe">Front-end of MV.2.4</param>
        /// <param name="fbInOut">Can be either a RemanentFunctionBlockInOut or a InterlockingFunctionBlockInOut</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirPosMon.NfsdpmFE fe, IFunctionBlockInOutParamter fbInOut)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // The same flow for MV.2.4, where validity is judged from SpeedLimit[0].
            if (!IsStandstillSpeedValid(fe))
            {
                using (var executionEngine = new BL.Sdpm.SpeedMonitorBL(fe, fbInOut))
                {
                    var standstillSpeedLimitPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    standstillSpeedLimitPlausibilityResult.ParameterName =
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam;
                    standstillSpeedLimitPlausibilityResult.FailureText =
                        SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage;
                    standstillSpeedLimitPlausibilityResult.ParameterValue = executionEngine.StandstillSpeed.Value + " " + executionEngine.StandstillSpeed.Label;
                    plausibilityResult.Add(standstillSpeedLimitPlausibilityResult);
                }
            }

            return plausibilityResult;
        }
        #endregion


        #region Misc methods
        /// <summary>
        ///   Is the standstill speed valid depending on max speed and number of ranges.
        /// </summary>
        /// <param name="fe">Front-end of MV.1</param>
        /// <returns>True, if Standstill speed is valid</returns>
        public static bool IsStandstillSpeedValid(NessyFE.SpeedDirMon.SdmFE fe)
        {
            // The standstill speed must stay strictly below the max speed, so equal values are
            // also invalid.
            if (fe.StandstillSpeedLimit.Value >= fe.MaxSpeedLimit.Value)
            {
                return false;
            }

            for (var iSpeedIndex = 0; iSpeedIndex < fe.SpeedLimit.Length; iSpeedIndex++)
            {
                var speedLimit = fe.SpeedLimit[iSpeedIndex].Value;
                var defaultSpeedLimit = fe.SpeedLimit[iSpeedIndex].DefaultValue;
                // A speed limit still at its default value counts as unset and is skipped. Any
                // changed limit must be strictly above the standstill speed. Example: standstill 5
                // with a changed limit of 5 is invalid.
                if (!speedLimit.Equals(defaultSpeedLimit) && speedLimit <= fe.StandstillSpeedLimit.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///   Is the standstill speed valid depending on max speed and number of ranges.
        /// </summary>
        /// <param name="fe">Front-end of MV.2.3</param>
        /// <returns>True, if Standstill speed is valid</returns>
        public static bool IsStandstillSpeedValid(NessyFE.SpeedDirMonV2.Nfsdmv2FE fe)
        {
            // The same rules as the MV.1 overload, applied to the MV.2.3 front-end.
            if (fe.StandstillSpeedLimit.Value >= fe.MaxSpeedLimit.Value)
            {
                return false;
            }

            for (var iSpeedIndex = 0; iSpeedIndex < fe.SpeedLimit.Length; iSpeedIndex++)
            {
                var speedLimit = fe.SpeedLimit[iSpeedIndex].Value;
                var defaultSpeedLimit = fe.SpeedLimit[iSpeedIndex].DefaultValue;
                if (!speedLimit.Equals(defaultSpeedLimit) && speedLimit <= fe.StandstillSpeedLimit.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///   Is the standstill speed valid depending on first speed limit value is it zero or range one speed limit is lesser than first speed limit
        /// </summary>
        /// <param name="fe">Front-end of MV.2.4</param>
        /// <returns>True, if Standstill speed is valid</returns>
        public static bool IsStandstillSpeedValid(NessyFE.SpeedDirPosMon.NfsdpmFE fe)
        {
            // For MV.2.4, SpeedLimit[0] takes the place of the standstill speed, and it must stay
            // strictly below the max speed.
            if (fe.SpeedLimit[0].Value >= fe.MaxSpeedLimit.Value)
            {
                return false;
            }

            // Starts at 1 so that SpeedLimit[0] is not compared with itself.
            for (var iSpeedIndex = 1; iSpeedIndex < fe.SpeedLimit.Length; iSpeedIndex++)
            {
                var speedLimit = fe.SpeedLimit[iSpeedIndex].Value;
                var defaultSpeedLimit = fe.SpeedLimit[iSpeedIndex].DefaultValue;
                // Limits at their default value are skipped. Any changed limit must be strictly
                // above SpeedLimit[0].
                if (!speedLimit.Equals(defaultSpeedLimit) && speedLimit <= fe.SpeedLimit[0].Value)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
