/*
 * Builds the report chapter for a motion-speed decoder function block. The constructor takes
 * either the temporary or the regular function element from the block's configuration, and
 * CreateReport gathers that element's parameters into a name/value collection. Both parameter
 * helpers add entries only for the V2 element, so any other element yields no chapter at all.
 * GetFeMotionScaling hands the element's motion scaling to the base report.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Interfaces;
using NessyFE.MotionSpeedToBool8Decoder.BL;
using NessyFETypes.DMonMotionTypes;

namespace NessyFE.MotionSpeedToBool8Decoder.Report
{
    internal sealed class MS2OSimpleReport : BaseSimpleReport
    {
        private readonly IMotionSpeedToBoolDecoderFE _ms2OFe;

        public MS2OSimpleReport(IFunctionBlock functionBlock, bool useTempData = false) : base(functionBlock)
        {
            // With useTempData set, the report reads TempFunctionElementRI instead of
            // FunctionElementRI; either one is kept only if it is a decoder element.
            _ms2OFe = useTempData
                ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IMotionSpeedToBoolDecoderFE
                : functionBlock.FunctionBlockConfiguration.FunctionElementRI as IMotionSpeedToBoolDecoderFE;
        }

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var feParameters = new NameValueCollection();
            AddNumberOfSpeedOutputs(feParameters);
            AddMaxSpeedOutputValue(feParameters);

            // The chapter is yielded only when at least one parameter was added; as an iterator,
            // none of this runs until the caller enumerates the result.
            if (feParameters.Count > 0)
            {
                yield return new ChapterReportSnippet(MS2OResorcePackage.Resources.Strings
                        .cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName, 
                    feParameters, null, null);
            }
        }
        
        public override IMotionScalingType GetFeMotionScaling()
        {
            return _ms2OFe.MotionScaling;
        }

        private void AddNumberOfSpeedOutputs(NameValueCollection parameters)
        {
            // Only the V2 element has NumberOfSpeedOutputs; for any other element this adds
            // nothing.
            if (!(_ms2OFe is MotionSpeedToBool8DecoderV2.Nfms2OV2FE ms2O))
                return;

            var paramName = MS2OResorcePackage.Resources.Strings
                .cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs;
            var paramValue = ms2O.NumberOfSpeedOutputs.Value.ToString();
            parameters.Add(paramName, paramValue);
        }
        
        private void AddMaxSpeedOutputValue(NameValueCollection parameters)
        {
            if (!(_ms2OFe is MotionSpeedToBool8DecoderV2.Nfms2OV2FE ms2O))
                return;
            
            var paramName = MS2OResorcePackage.Resources.Strings
                .cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue;
            // The maximum is derived by OutputBL from the V2 element rather than read from a
            // single field.
            var paramValue = OutputBL.GetMaxSpeedOutputValue(ms2O);
            parameters.Add(paramName, paramValue);
        }
    }
}
