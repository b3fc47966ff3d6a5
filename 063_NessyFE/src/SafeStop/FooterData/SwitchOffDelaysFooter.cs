using System.Windows.Documents;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;

namespace NessyFE.SafeStop.FooterData
{
    /// <summary>
    /// Footer of the switch-off delays page of the safe stop (V1): V1 checks no rule on the delays, so it shows the
    /// information texts of the brake and torque switch-off delays.
    /// </summary>
    internal class SwitchOffDelaysFooter : BaseFooter
    {
        public override ContentFooterData GetFooterData()
        {
            var sr = SsResourcePackage.Resources.Strings;
            string text = sr.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo + "<LineBreak/>"
                          + sr.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo;
            return new ContentFooterData(ContentFooterType.Information, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(text)));
        }
    }
}
