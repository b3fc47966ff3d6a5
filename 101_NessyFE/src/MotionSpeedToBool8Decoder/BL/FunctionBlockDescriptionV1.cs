/*
 * Version-1 description of the decoder element, specialising the shared base for MS2OFE elements.
 * It labels the default inputs and outputs with localized texts and adds a summary page and a
 * comment page to the configuration dialog. It also copies axis scaling received for the motion
 * input into the element's MotionScaling. Its casts to MS2OFE throw an InvalidCastException if
 * another element type is passed in.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using static NessyFE.MotionSpeedToBool8Decoder.Properties.FE_03004;
using NessyFE.MotionSpeedToBool8Decoder.ViewModels;
using NessyFE.MotionSpeedToBool8Decoder.V1;

namespace NessyFE.MotionSpeedToBool8Decoder.BL
{
    /// <summary>
    /// Constructing it requires an MS2OFE. The base stores that element as FunctionElement, and the
    /// casts below rely on it.
    /// </summary>
    public sealed class FunctionBlockDescriptionV1 : FunctionBlockDescription
    {
        public FunctionBlockDescriptionV1(MS2OFE fe) : base(fe)
        {
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // Labels are assigned by each point's Offset rather than by a fixed index, so the
                // descriptions follow the element's own point layout. That layout is one input,
                // MotionIn, and thirteen outputs: Speed0 to Speed11 plus SpeedValid, mapped to In1
                // and Out1 to Out13.
                StringsRP plr = MS2OResorcePackage.Resources.Strings;
                IFunctionBlockInOutParamter defaultInputOutput = base.DefaultInputOutput;
                var functionElement = (MS2OFE)FunctionElement;
                defaultInputOutput.Inputs[functionElement.MotionIn.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1;
                defaultInputOutput.Outputs[functionElement.Speed0.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1;
                defaultInputOutput.Outputs[functionElement.Speed1.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2;
                defaultInputOutput.Outputs[functionElement.Speed2.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3;
                defaultInputOutput.Outputs[functionElement.Speed3.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4;
                defaultInputOutput.Outputs[functionElement.Speed4.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5;
                defaultInputOutput.Outputs[functionElement.Speed5.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6;
                defaultInputOutput.Outputs[functionElement.Speed6.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7;
                defaultInputOutput.Outputs[functionElement.Speed7.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8;
                defaultInputOutput.Outputs[functionElement.Speed8.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9;
                defaultInputOutput.Outputs[functionElement.Speed9.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10;
                defaultInputOutput.Outputs[functionElement.Speed10.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11;
                defaultInputOutput.Outputs[functionElement.Speed11.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12;
                defaultInputOutput.Outputs[functionElement.SpeedValid.Offset].InOutDescription =
                    plr.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13;
                return defaultInputOutput;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(
            IFunctionBlock functionBlock,
            IFunctionBlockInOutParamter fbInOut,
            bool readOnly)
        {
            IFunctionBlockConfigDialog dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            // The temporary element is used, so the summary page works on the values being edited
            // in this dialog. UnitsBL evaluates its error summary once, at this point, when the
            // dialog is built.
            var fe = (MS2OFE)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI;

            var unitsPage = new MS2OSummaryVM(new UnitsBL(fe));
            // The returned page object is kept because it serves as the anchor argument for the
            // comment page below. This page itself is inserted with a null anchor.
            object unitsPageConfig = dialog.InsertConfigPage(
                functionBlock,
                fbInOut,
                unitsPage,
                null,
                true,
                readOnly,
                false,
                false);

            // Insert page "Comment" after "Units"
            dialog.InsertConfigPage(
                functionBlock, fbInOut, FeUserCommentPageVM.Create(),
                unitsPageConfig, false, readOnly, false, false);

            return dialog;
        }

        public override void PerformNewUiParameter(
            IFEBase feBase,
            UIParamsReceiveMessage message)
        {
            var fe = (MS2OFE)feBase;
            UIParamsReceiveMessage messageReceiver = message;

            // Looks up the motion-type UI parameter for the MotionIn point by its type id. A null
            // result means no such parameter arrived, and the element's scaling stays unchanged.
            var motionWithScaling =
                messageReceiver.TryGetUIParam<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType>(
                    fe.MotionIn, NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType.TypeIdValue.Id);
            if (motionWithScaling != null)
            {
                // Axis type, position factor and speed factor are copied value by value into the
                // element's existing MotionScaling object instead of replacing it. The received
                // values thereby become the element's configured scaling.
                fe.MotionScaling.AxisType.Value = motionWithScaling.MotionScaling.AxisType.Value;
                fe.MotionScaling.PosFactor.Value = motionWithScaling.MotionScaling.PosFactor.Value;
                fe.MotionScaling.SpeedFactor.Value = motionWithScaling.MotionScaling.SpeedFactor.Value;
            }
        }
    }
}
