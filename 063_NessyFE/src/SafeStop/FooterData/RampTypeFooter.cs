/*
 * Builds the error footer for the safe stop ramp settings. The constructor hooks one handler onto
 * six change-notifying settings of the shared safe stop logic object, and each change calls the
 * inherited UpdateFooter. GetFooterData runs three plausibility checks, appends one localized
 * message per failed check, and returns either an error footer or an empty one. Dispose removes
 * exactly the handlers the constructor added, so it has to be called before the footer is dropped.
 */
using System.ComponentModel;
using System.Windows.Documents;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.SafeStop.PlausiChecks.V2;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SafeStop.FooterData
{
    internal class RampTypeFooter : BaseFooter
    {
        #region -- Fields --
        /// <summary>
        /// Read only to fetch the display names of two inputs for the reset message; no change
        /// event is taken from it, so renaming an input does not refresh this footer by itself.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        private readonly SafeStop.BL.V2.SafeStopBLV2 _safeStopBL;
        /// <summary>
        /// Used only by the check that compares the torque delay with the brake delay.
        /// </summary>
        private readonly SafeStopV2.Nfssv2FE _nf;
        #endregion
        #region -- Constructors --

        /// <summary>
        /// Initializes a new instance of the RampTypeFooter class.
        /// </summary>
        public RampTypeFooter(SafeStopV2.Nfssv2FE nf, NessyFE.SafeStop.BL.V2.SafeStopBLV2 safeStopBL, IFunctionBlockInOutParamter inOutParamter)
        {
            this._nf = nf;
            this._safeStopBL = safeStopBL;
            this._inOutParamter = inOutParamter;
            // The handler reference keeps this footer alive for as long as the setting it listens
            // to, until Dispose detaches it. Adding a source here needs a matching removal in
            // Dispose.
            this._safeStopBL.BrakeEnableOffDelay.PropertyChanged += this.UpdateRampTypeFooter;
            this._safeStopBL.TorqueEnableOffDelay.PropertyChanged += this.UpdateRampTypeFooter;
            this._safeStopBL.SafeStop1Inputs.PropertyChanged += this.UpdateRampTypeFooter;
            this._safeStopBL.SafeStop2Inputs.PropertyChanged += this.UpdateRampTypeFooter;
            this._safeStopBL.Stop2Reset.PropertyChanged += this.UpdateRampTypeFooter;
            // Uses the parameter rather than the field, but both hold the same object, so the
            // removal in Dispose matches this subscription.
            safeStopBL.InputInhibitMotionFlagsReaction.PropertyChanged += this.UpdateRampTypeFooter;
        }
        #endregion
        #region -- Public methods --

        public override void Dispose()
        {
            this._safeStopBL.BrakeEnableOffDelay.PropertyChanged -= this.UpdateRampTypeFooter;
            this._safeStopBL.TorqueEnableOffDelay.PropertyChanged -= this.UpdateRampTypeFooter;
            this._safeStopBL.SafeStop1Inputs.PropertyChanged -= this.UpdateRampTypeFooter;
            this._safeStopBL.SafeStop2Inputs.PropertyChanged -= this.UpdateRampTypeFooter;
            this._safeStopBL.Stop2Reset.PropertyChanged -= this.UpdateRampTypeFooter;
            this._safeStopBL.InputInhibitMotionFlagsReaction.PropertyChanged -= this.UpdateRampTypeFooter;
        }

        /// <summary>
        /// Concatenates messages, each followed by "&lt;LineBreak/&gt;" markup. For example, if the
        /// inputs check and the delay check fail, result is the inputs message, a break, the delay
        /// message and a break, and an Error footer is returned. When all three checks pass, result
        /// stays empty.
        /// </summary>
        public override ContentFooterData GetFooterData()
        {
            var sr = SsResourcePackage.Resources.Strings;
            string result = string.Empty;
            // The names of the inputs at positions 1 and 7 fill the placeholders of the reset
            // message. They are read on every call, even when that check passes.
            string safeStopInput1 = this._inOutParamter.Inputs[1].InOutDescription.ToInOutNameFormat();
            string safeStopInput2 = this._inOutParamter.Inputs[7].InOutDescription.ToInOutNameFormat();

            if (!PlausiCheckSafeStopInputsV2.IsSafeStopInputsConfigValid(this._safeStopBL.FeInOutParam))
            {
                result += sr.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage + "<LineBreak/>";
            }
            if (!PlausiCheckSafeStopInputsV2.IsSafeStop2InputsConfigValid(this._safeStopBL.FeInOutParam))
            {
                string text = sr.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage.SafeFormat(safeStopInput1, safeStopInput2);
                result += text + "<LineBreak/>";
            }

            if (!PlausiCheckStopTypes.TorqueDelayisEqualOrGreaterThanBrakeDelay(this._nf))
            {
                var torqueDelay = sr.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay.ToParameterErrorFormat();
                var brakeDelay = sr.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay.ToParameterErrorFormat();
                // The brake delay goes into the first placeholder and the torque delay into the
                // second.
                var errorMessage = sr.cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay.SafeFormat(brakeDelay, torqueDelay);
                result += errorMessage + "<LineBreak/>";
            }

            if (!string.IsNullOrEmpty(result))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(result)));
            }
            // When every check passes, the footer has the default type and a null document.
            return new ContentFooterData(default(ContentFooterType), null);

        }

        #endregion
        #region -- Event Handlers --

        /// <summary>
        /// Messages the UpdateFooterAndRebuildUoMProperty.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void UpdateRampTypeFooter(object sender, PropertyChangedEventArgs args)
        {
            // Sender and property name are ignored, so any change on a watched setting triggers a
            // full refresh.
            this.UpdateFooter();
        }
        #endregion
    }
}
