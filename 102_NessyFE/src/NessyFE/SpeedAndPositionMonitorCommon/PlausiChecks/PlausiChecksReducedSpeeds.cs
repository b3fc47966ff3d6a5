/*
 * Checks the reduced speed ranges of three speed monitor front-end variants and reports at most
 * one plausibility result per call. Each overload builds the business-logic engine that matches
 * its front-end type, reads that engine's ReducedSpeedList, and asks whether any entry carries
 * validation errors. The engine lives only inside a using block, so it is disposed before the list
 * is returned. The overloads differ only in the front-end and engine types; the SpeedDirPosMon one
 * also passes fbInOut to its engine.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using System.Collections.Generic;
using System.Linq;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    /// <summary>
    ///   The plausibility checks for the reduced speeds.
    /// </summary>
    public sealed class PlausiChecksReducedSpeeds
    {
        #region SpeedMonitor.SharedBasic
        /// <summary>
        ///   Checks the plausibility of the reduced speeds.
        /// </summary>
        /// <param name="fe">Front-end of MV.1</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirMon.SdmFE fe)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // The reduced speed entries and their error state come from the engine built on fe, so
            // the check sees what the engine derives from the front-end, not raw fields.
            using (var executionEngine = new BL.SdmV1.SpeedMonitorBL(fe))
            {
                // A null list adds nothing, so the caller receives an empty list.
                if (executionEngine.ReducedSpeedList != null)
                {
                    // The first projection pairs each entry with its value and the second takes
                    // the entry back, so Any tests Errors.IsValid per entry and stops at the first
                    // invalid one.
                    if (executionEngine.ReducedSpeedList.Select(reducedSpeed => new { reducedSpeed, reducedSpeed.Value.Value })
                            .Select(a => a.reducedSpeed).Any(reducedSpeed => !reducedSpeed.Value.Errors.IsValid))
                    {
                        // Only one result is added however many entries fail, and it carries no
                        // ParameterValue.
                        var reducedSpeedRangeCheck = new FunctionBlockPlausibilityResultObject();
                        reducedSpeedRangeCheck.ParameterName =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam;
                        reducedSpeedRangeCheck.FailureText =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage;
                        plausibilityResult.Add(reducedSpeedRangeCheck);
                    }
                }
            }

            // Empty when the list is null or every entry is valid.
            return plausibilityResult;
        }
        #endregion

        #region SpeedMonitor.SharedAdvanced
        /// <summary>
        ///   Checks the plausibility of the reduced speeds.
        /// </summary>
        /// <param name="fe">Front-end of MV.2.3</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirMonV2.Nfsdmv2FE fe)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // Same flow as the MV.1 overload, but with the V2 engine built from the MV.2.3
            // front-end.
            using (var executionEngine = new BL.SdmV2.SpeedMonitorV2BL(fe))
            {
                if (executionEngine.ReducedSpeedList != null)
                {
                    // With three entries where only the second is invalid, Any returns true after
                    // reading two entries.
                    if (executionEngine.ReducedSpeedList.Select(reducedSpeed => new { reducedSpeed, reducedSpeed.Value.Value })
                            .Select(a => a.reducedSpeed).Any(reducedSpeed => !reducedSpeed.Value.Errors.IsValid))
                    {
                        var reducedSpeedRangeCheck = new FunctionBlockPlausibilityResultObject();
                        reducedSpeedRangeCheck.ParameterName =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam;
                        reducedSpeedRangeCheck.FailureText =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage;
                        // Name and text come from the same SdmResourcePackage strings as the other
                        // overloads, so the message is the same for every variant.
                        plausibilityResult.Add(reducedSpeedRangeCheck);
                    }
                }
            }

            return plausibilityResult;
        }
        #endregion

        #region SpeedMonitor.SpeedDirPosMon
        /// <summary>
        ///   Checks the plausibility of the reduced speeds.
        /// </summary>
        /// <param name="fe">Front-end of MV.2.4</param>
        /// <param name="fbInOut">Can be either a RemanentFunctionBlockInOut or a InterlockingFunctionBlockInOut</param>
        /// <returns>The List of plausibility results.</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NessyFE.SpeedDirPosMon.NfsdpmFE fe, IFunctionBlockInOutParamter fbInOut)
        {
            var plausibilityResult = new List<IFunctionBlockPlausibilityResultObject>();
            // This engine also needs fbInOut, so the result can depend on the block's in/out
            // parameters as well as on fe.
            using (var executionEngine = new BL.Sdpm.SpeedMonitorBL(fe, fbInOut))
            {
                // As in the other overloads, a null list yields no result.
                if (executionEngine.ReducedSpeedList != null)
                {
                    if (executionEngine.ReducedSpeedList.Select(reducedSpeed => new { reducedSpeed, reducedSpeed.Value.Value })
                            .Select(a => a.reducedSpeed).Any(reducedSpeed => !reducedSpeed.Value.Errors.IsValid))
                    {
                        var reducedSpeedRangeCheck = new FunctionBlockPlausibilityResultObject();
                        reducedSpeedRangeCheck.ParameterName =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam;
                        reducedSpeedRangeCheck.FailureText =
                            SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage;
                        // At most one entry per call, even if several reduced speeds are invalid.
                        plausibilityResult.Add(reducedSpeedRangeCheck);
                    }
                }
            }

            // The caller owns the returned list; the engine has already been disposed here.
            return plausibilityResult;
        }
        #endregion
    }
}
