/*
 * Checks whether a speed monitor's maximum speed is plausible, for three kinds of speed monitor
 * FE. Each CheckPlausibility overload calls its matching IsMaxSpeedValid overload. Only when that
 * returns false does it create the matching business-logic object, read the max speed value and
 * label from it, and return a list with one result holding the parameter name, failure text and
 * value. A valid configuration gives an empty list. Each IsMaxSpeedValid requires the max speed to
 * be strictly above a lower bound and no SpeedLimit entry to exceed it.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2;
using static NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    public sealed class PlausiCheckMaxSpeed
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(SpeedDirMon.SdmFE fe)
        {
            var returnList = new List<IFunctionBlockPlausibilityResultObject>();
            if (IsMaxSpeedValid(fe) == false)
            {
                // The business-logic object is built only on failure and disposed by the using
                // block once the result text is read.
                using (var uiData = new BL.SdmV1.SpeedMonitorBL(fe))
                {
                    var functionBlockPlausibilityResultObject = new FunctionBlockPlausibilityResultObject();
                    functionBlockPlausibilityResultObject.ParameterName = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam;
                    functionBlockPlausibilityResultObject.FailureText = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage;
                    // Value and label are joined with one space, so a value of 3000 with label L
                    // gives "3000 L".
                    functionBlockPlausibilityResultObject.ParameterValue = uiData.MaxSpeed.Value + " " + uiData.MaxSpeed.Label;
                    returnList.Add(functionBlockPlausibilityResultObject);
                }
            }

            return returnList;
        }

        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(SpeedDirMonV2.Nfsdmv2FE fe)
        {
            var returnList = new List<IFunctionBlockPlausibilityResultObject>();
            if (IsMaxSpeedValid(fe) == false)
            {
                using (var uiData = new SpeedMonitorV2BL(fe))
                {
                    var functionBlockPlausibilityResultObject = new FunctionBlockPlausibilityResultObject();
                    functionBlockPlausibilityResultObject.ParameterName = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam;
                    functionBlockPlausibilityResultObject.FailureText = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage;
                    functionBlockPlausibilityResultObject.ParameterValue = uiData.MaxSpeed.Value + " " + uiData.MaxSpeed.Label;
                    returnList.Add(functionBlockPlausibilityResultObject);
                }
            }

            return returnList;
        }

        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(SpeedDirPosMon.NfsdpmFE fe, IFunctionBlockInOutParamter fbInOut)
        {
            var returnList = new List<IFunctionBlockPlausibilityResultObject>();
            if (IsMaxSpeedValid(fe) == false)
            {
                // Unlike the other two overloads, this business-logic object also takes fbInOut,
                // which the caller must supply.
                using (var uiData = new BL.Sdpm.SpeedMonitorBL(fe, fbInOut)) 
                {
                   var functionBlockPlausibilityResultObject = new FunctionBlockPlausibilityResultObject();
                   functionBlockPlausibilityResultObject.ParameterName = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam;
                   functionBlockPlausibilityResultObject.FailureText = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage;
                   functionBlockPlausibilityResultObject.ParameterValue = uiData.MaxSpeed.Value + " " + uiData.MaxSpeed.Label;
                   returnList.Add(functionBlockPlausibilityResultObject);
                }
            }

            return returnList;
        }
       
        public static bool IsMaxSpeedValid(SpeedDirMon.SdmFE fe)
        {
            // Equal values count as invalid: max 100 with standstill 100 returns false.
            if (fe.MaxSpeedLimit.Value <= fe.StandstillSpeedLimit.Value)
                return false;

            for (int i = 0; i < fe.SpeedLimit.Length; i++)
            {
                // A limit equal to the max passes; only a strictly greater one fails. An empty
                // SpeedLimit skips the loop, leaving only the standstill check.
                if (fe.SpeedLimit[i].Value > fe.MaxSpeedLimit.Value)
                    return false;
            }

            return true;
        }

        public static bool IsMaxSpeedValid(SpeedDirMonV2.Nfsdmv2FE fe)
        {
            if (fe.MaxSpeedLimit.Value <= fe.StandstillSpeedLimit.Value)
                return false;

            for (int i = 0; i < fe.SpeedLimit.Length; i++)
            {
                if (fe.SpeedLimit[i].Value > fe.MaxSpeedLimit.Value)
                    return false;
            }

            return true;
        }

        public static bool IsMaxSpeedValid(SpeedDirPosMon.NfsdpmFE fe)
        {
            // The lower bound here is SpeedLimit[0] instead of a standstill limit, so this
            // overload needs at least one SpeedLimit entry.
            if (fe.MaxSpeedLimit.Value <= fe.SpeedLimit[0].Value)
                return false;

            // Starting at index 0 rechecks SpeedLimit[0], which already passed as strictly below
            // the max.
            for (int i = 0; i < fe.SpeedLimit.Length; i++)
            {
                if (fe.SpeedLimit[i].Value > fe.MaxSpeedLimit.Value)
                    return false;
            }

            return true;
        }
    }
}
