/*
 * Builds the error footer for the safe stop slope settings. The constructor hooks one handler onto
 * eight change-notifying settings taken from the slope object and the shared safe stop logic
 * object, and each change calls the inherited UpdateFooter. GetFooterData checks a single validity
 * flag of the slope object and returns either an error footer with one message or an empty footer.
 * Dispose removes the same eight handlers and has to run before the footer is dropped.
 */
using System.ComponentModel;
using System.Windows.Documents;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.SafeStop.BL;
using NessyFETypes.DMonMotionTypes;

namespace NessyFE.SafeStop.FooterData
{
    internal class SlopeFooterV2 : BaseFooter
    {
        #region -- Fields --
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        private readonly NessyFE.SafeStop.BL.V2.SafeStopBLV2 _safeStopBL;
        /// <summary>
        /// Provides the validity flag read in GetFooterData and two of the watched settings.
        /// </summary>
        private readonly ISafeStopSlope _ssSlope;
        #endregion
        #region -- Constructors --

        /// <summary>
        /// Initializes a new instance of the SlopeFooterV2 class.
        /// </summary>
        public SlopeFooterV2(ISafeStopSlope ssSlope, NessyFE.SafeStop.BL.V2.SafeStopBLV2 safeStopBL, IFunctionBlockInOutParamter inOutParamter)
        {
            this._ssSlope = ssSlope;
            this._safeStopBL = safeStopBL;
            this._inOutParamter = inOutParamter;
            this._safeStopBL.InputInhibitMotionFlagsReaction.PropertyChanged += this.UpdateSlopeFooter;
            this._ssSlope.BaseSlopeValue1.PropertyChanged += this.UpdateSlopeFooter;
            this._ssSlope.SlopeCount.PropertyChanged += this.UpdateSlopeFooter;
            // GetFooterData does not read these logic settings. They only cause a refresh, so the
            // slope flag is read again whenever one of them changes.
            this._safeStopBL.SafeStop1Inputs.PropertyChanged += this.UpdateSlopeFooter;
            this._safeStopBL.SafeStop2Inputs.PropertyChanged += this.UpdateSlopeFooter;
            this._safeStopBL.Stop2Reset.PropertyChanged += this.UpdateSlopeFooter;
            this._safeStopBL.SlopeStartDelay.PropertyChanged += this.UpdateSlopeFooter;
            this._safeStopBL.SlopeStartOffset.PropertyChanged += this.UpdateSlopeFooter;
        }
        #endregion
        #region -- Public methods --

        /// <summary>
        /// Each removal mirrors one subscription in the constructor. A missing one would leave that
        /// setting holding this footer and still refreshing it after disposal.
        /// </summary>
        public override void Dispose()
        {
            this._safeStopBL.InputInhibitMotionFlagsReaction.PropertyChanged -= this.UpdateSlopeFooter;
            this._ssSlope.BaseSlopeValue1.PropertyChanged -= this.UpdateSlopeFooter;
            this._ssSlope.SlopeCount.PropertyChanged -= this.UpdateSlopeFooter;
            this._safeStopBL.SafeStop1Inputs.PropertyChanged -= this.UpdateSlopeFooter;
            this._safeStopBL.SafeStop2Inputs.PropertyChanged -= this.UpdateSlopeFooter;
            this._safeStopBL.Stop2Reset.PropertyChanged -= this.UpdateSlopeFooter;
            this._safeStopBL.SlopeStartDelay.PropertyChanged -= this.UpdateSlopeFooter;
            this._safeStopBL.SlopeStartOffset.PropertyChanged -= this.UpdateSlopeFooter;
        }

        public override ContentFooterData GetFooterData()
        {
            var sr = SsResourcePackage.Resources.Strings;
            string result = string.Empty;
            // This is the only check. When the flag is false, result holds the message plus a
            // "<LineBreak/>" marker; when it is true, result stays empty.
            if (!this._ssSlope.SlopeConfigValid)
            {
                result += sr.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage.ToParameterErrorFormat() + "<LineBreak/>";
            }

            if (!string.IsNullOrEmpty(result))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(result)));
            }
            // A valid slope configuration yields the default footer type with a null document.
            return new ContentFooterData(default(ContentFooterType), null);

        }

        #endregion
        #region -- Event Handlers --

        /// <summary>
        /// Messages the UpdateFooterAndRebuildUoMProperty.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void UpdateSlopeFooter(object sender, PropertyChangedEventArgs args)
        {
            // The arguments are ignored, so every notification triggers a full refresh.
            this.UpdateFooter();
        }
        #endregion
    }
}
