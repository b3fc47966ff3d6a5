/*
 * Explains which speed the first output carries, according to the business logic's
 * SpeedOutputMode. If the business logic object implements INotifyPropertyChanged, the footer
 * subscribes to it, and any property change asks the base class to rebuild. Dispose removes that
 * subscription. The names of the two motion inputs and the output are read fresh on every
 * GetFooterData call.
 */
using System.ComponentModel;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.BL.V1;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    internal class SpeedOutputModeFooter : BaseFooter
    {
        readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        readonly IFunctionBlockInOutParamter _inOutParamter;

        public SpeedOutputModeFooter(ISpeedCrossCheckBL speedCrossCheckBL, IFunctionBlockInOutParamter inOutParamter)
        {
            _speedCrossCheckBL = speedCrossCheckBL;
            _inOutParamter = inOutParamter;

            if (_speedCrossCheckBL is INotifyPropertyChanged)
                (_speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged += UpdateSpeedOutputModeFooter;
        }

        private void UpdateSpeedOutputModeFooter(object sender, PropertyChangedEventArgs args)
        {
            base.UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = SccResourcePackage.Resources.Strings;
            // Requires at least two inputs and one output, or the indexers fail.
            var motionIn1 = FlowDocumentFactory.ToParameterFormat(_inOutParamter.Inputs[0].InOutDescription);
            var motionIn2 = FlowDocumentFactory.ToParameterFormat(_inOutParamter.Inputs[1].InOutDescription);
            var output = FlowDocumentFactory.ToParameterFormat(_inOutParamter.Outputs[0].InOutDescription);
            // Starts empty, so a mode value not handled by the switch yields an empty paragraph.
            var footerContentText = string.Empty;

            switch (_speedCrossCheckBL.SpeedOutputMode)
            {
                // The MotionIn1 template takes only the output and first input names. Greater and
                // Mean take both input names after the output.
                case SpeedOutputModeEnum.MotionIn1:
                    footerContentText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMotionIn1,
                        output, motionIn1);
                    break;
                case SpeedOutputModeEnum.Greater:
                   footerContentText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeGreater,
                        output, motionIn1, motionIn2);
                    break;
                case SpeedOutputModeEnum.Mean:
                    footerContentText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedOutputModeMean,
                        output, motionIn1, motionIn2);
                    break;
            }

            return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(
               ContentFooterType.Information,
               FlowDocumentFactory.CreateSimpleFlowDocument(
                   FlowDocumentFactory.CreateParagraphSection(footerContentText)));
        }

        public override void Dispose()
        {
            if (_speedCrossCheckBL is INotifyPropertyChanged)
                (_speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged -= UpdateSpeedOutputModeFooter;
        }
    }
}
