/*
 * Keeps the footer current by subscribing in the constructor to the slope count, the first base
 * slope value, the inputs of both safe stops and the stop 2 reset, and calling UpdateFooter on any
 * of their changes. GetFooterData runs up to three checks and joins one message per failed check,
 * each ended by a LineBreak tag. Any message makes an error footer; when all checks pass it
 * returns the default footer type with no document.
 */
using System.ComponentModel;
using System.Windows.Documents;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SafeStop.FooterData
{
    /// <summary>
    /// Footer of the slope page of the safe stop (V1), after SlopeFooterV2 and RampTypeFooter: it lists the
    /// findings of the plausibility checks on the slopes and on the safe stop inputs the page sets.
    /// </summary>
    internal class SlopeFooter : BaseFooter
    {
        private readonly ISafeStopSlope _ssSlope;
        private readonly ISafeStopBL _safeStopBL;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SlopeFooter(ISafeStopSlope ssSlope, ISafeStopBL safeStopBL, IFunctionBlockInOutParamter inOutParamter)
        {
            _ssSlope = ssSlope;
            _safeStopBL = safeStopBL;
            _inOutParamter = inOutParamter;
            // Each subscription has a matching removal in Dispose; without it the business logic
            // objects would keep referencing this footer and keep calling UpdateFooter after the
            // page is gone.
            _ssSlope.SlopeCount.PropertyChanged += UpdateSlopeFooter;
            _ssSlope.BaseSlopeValue1.PropertyChanged += UpdateSlopeFooter;
            _safeStopBL.SafeStop1Inputs.PropertyChanged += UpdateSlopeFooter;
            _safeStopBL.SafeStop2Inputs.PropertyChanged += UpdateSlopeFooter;
            _safeStopBL.Stop2Reset.PropertyChanged += UpdateSlopeFooter;
        }

        public override void Dispose()
        {
            _ssSlope.SlopeCount.PropertyChanged -= UpdateSlopeFooter;
            _ssSlope.BaseSlopeValue1.PropertyChanged -= UpdateSlopeFooter;
            _safeStopBL.SafeStop1Inputs.PropertyChanged -= UpdateSlopeFooter;
            _safeStopBL.SafeStop2Inputs.PropertyChanged -= UpdateSlopeFooter;
            _safeStopBL.Stop2Reset.PropertyChanged -= UpdateSlopeFooter;
            base.Dispose();
        }

        public override ContentFooterData GetFooterData()
        {
            var sr = SsResourcePackage.Resources.Strings;
            // Messages are appended here; the string stays empty only when all three checks pass,
            // and that alone decides between the error footer and the empty one.
            string result = string.Empty;
            if (!_ssSlope.SlopeConfigValid)
            {
                result += sr.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage.ToParameterErrorFormat() + "<LineBreak/>";
            }
            if (!PlausiCheckSafeStopInputs.IsSafeStopInputsConfigValid(_inOutParamter))
            {
                result += sr.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage + "<LineBreak/>";
            }
            if (!PlausiCheckSafeStopInputs.IsSafeStop2InputsConfigValid(_inOutParamter))
            {
                // The safe stop 2 message names two pins, read from the in/out parameters at the
                // SafeStopIEMap positions 2 and 8 and formatted as in/out names.
                string input1 = _inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop1].InOutDescription.ToInOutNameFormat();
                string input2 = _inOutParamter.Inputs[(int)SafeStopIEMap.Input.ResetInput].InOutDescription.ToInOutNameFormat();
                result += sr.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage.SafeFormat(input1, input2) + "<LineBreak/>";
            }

            if (!string.IsNullOrEmpty(result))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(result)));
            }
            return new ContentFooterData(default(ContentFooterType), null);
        }

        /// <summary>
        /// Sender and property name are ignored: any subscribed change rebuilds the whole footer
        /// through GetFooterData.
        /// </summary>
        private void UpdateSlopeFooter(object sender, PropertyChangedEventArgs args)
        {
            UpdateFooter();
        }
    }
}
