/*
 * Checks a motion-speed decoder's configuration and reports one plausibility failure when its
 * motion input is connected while the axis type in its motion scaling is non-zero.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.MotionSpeedToBool8Decoder.Properties;

namespace NessyFE.MotionSpeedToBool8Decoder.PlausiChecks
{
    internal static class PlausiCheckMotionScaling
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IMotionSpeedToBoolDecoderFE fe)
        {
            var resources = MS2OResorcePackage.Resources.Strings;
            var plausiResults = new List<IFunctionBlockPlausibilityResultObject>();
            
            // At most one result is added here, so an empty list means the check passed.
            if (IsWrongMeasuringSystem(fe))
            {
                var iwsResult = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = resources.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam,
                    FailureText = resources.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage
                };
                plausiResults.Add(iwsResult);
            }
            
            return plausiResults;
        }
        
        /// <summary>
        /// True only when both hold: the input offset is assigned and AxisType is non-zero; an
        /// unassigned input never fails, whatever the axis type.
        /// </summary>
        public static bool IsWrongMeasuringSystem(IMotionSpeedToBoolDecoderFE fe)
        {
            return !fe.MotionIn.SourceFunctionElementOffset.IsUnassigned &&
                   fe.MotionScaling.AxisType.Value != 0;
        }
    }
}
