/*
 * Produces one report chapter for the V2 converter. It lists the number of activated speed outputs
 * and, when motion UI parameters are present, the speed range. The constructor picks the temporary
 * or the committed element, and CreateReport reads it through two helpers that each add name/value
 * rows to a shared collection.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Report;

using NessyFE.SpeedToBool8Converter.BL;
using NessyFE.SpeedToBool8ConverterV2;

namespace NessyFE.SpeedToBool8Converter.Report
{
    internal sealed class S2OCSimpleReport : BaseSimpleReport
    {
        private readonly Nfs2Ocv2FE _nf;

        public S2OCSimpleReport(IFunctionBlock functionBlock, bool useTempData = false) : base(functionBlock)
        {
            // The as casts yield null when the chosen element is not an Nfs2Ocv2FE.
            _nf = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfs2Ocv2FE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfs2Ocv2FE;
        }

        /// <summary>
        /// As an iterator, this body runs only when the result is enumerated, so values are read at
        /// that moment, not when the report is constructed.
        /// </summary>
        public override IEnumerable<Dorreren.FE.Common.Interfaces.IChapterReportSnippet> CreateReport()
        {
            var parameters = new NameValueCollection();
            AddNumberOfSpeedOutputs(parameters);
            AddSpeedRange(parameters);
            var snippet = new ChapterReportSnippet(S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName, parameters);
            yield return snippet;
        }

        private void AddNumberOfSpeedOutputs(NameValueCollection parameters)
        {
            var name = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs;

            // The count is written using the current culture's default formatting.
            var text = _nf.NumberOfSpeedOutputs.Value.ToString();
            parameters.Add(name, text);
        }


        private void AddSpeedRange(NameValueCollection parameters)
        {
            // Without received motion UI parameters there is nothing to derive a range from, so
            // the row is left out.
            if (_nf.MotionUIParam == null)
            {
                return;
            }

            // The adapter is disposed as soon as the range text is computed.
            using (var adapter = new ExtendedMotionUiParameterAdapter(_nf.MotionUIParam, _nf.MotionUIParam))
            {
                var name = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange;

                var val = OutputBL.GetSpeedRange(_nf, adapter);
                // A null range from OutputBL leaves the row out instead of adding an empty entry.
                if (val != null)
                {
                    parameters.Add(name, val);
                }
            }
        }
    }
}
