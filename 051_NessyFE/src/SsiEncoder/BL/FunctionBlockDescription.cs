using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System;
using System.Linq;
using System.Windows.Forms;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFE.EncoderUI.Factory;
using NessyFE.SsiEncoderV2;
using NessyFE.SsiEncoderV2.Parameters;
using NessyFE.Encoder.Contracts;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SsiEncoder.BL
{
    /// <summary>
    /// Function Block Description.
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// The Function Block Info
        /// </summary>
        readonly IFunctionBlockInfo _fbInfo;

        #region construction and initialisation
        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBlockDescription" /> class.
        /// </summary>
        /// <param name="fe">The function element.</param>
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            // The revision keeps only the major and minor parts of the element version.
            _fbInfo = new FunctionBlockInfo()
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = LoadIcon("SsiEncoder.png"),
                FaultPresent = false,
                OptionalTreeOrderNumber = 0
            };
        }
        #endregion 

        #region IFunctionElementDescription Members

        /// <summary>
        /// Gets the function element info.
        /// </summary>
        /// <value>
        /// The function element info.
        /// </value>
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // The name is refreshed on every read so that a renamed element shows up. The same
                // info instance is returned each time.
                _fbInfo.Name = FunctionElement.Name;
                _fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetDriveMonitorCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        /// <summary>
        /// Loads the function element defaults.
        /// </summary>
        public override void LoadFunctionElementDefaults()
        {
            Nfssiv2FE fe = FunctionElement as Nfssiv2FE;
            if (fe == null)
            {
                // Elements that are not Nfssiv2FE get no defaults at all, not even the base ones.
                return;
            }

            // Base defaults are loaded first, so every assignment below overrides them. The
            // UIMotionParam values copied further down are the ones base defaults just set.
            base.LoadFunctionElementDefaults();

            try
            {
                // wrap around period
                fe.UIWrapAroundPeriod.DefaultValue = 0;
                // MinValue is set to 0, so a period of zero is a valid value here.
                fe.UIWrapAroundPeriod.Value = 0;
                fe.UIWrapAroundPeriod.MinValue = 0;

                fe.Termination.Data.Value = Nfssiv2TerminationDataValues.On;
                fe.Termination.Clock.Value = Nfssiv2TerminationClockValues.On;

                // set direction as it propagated from defaults
                fe.ExtendedMotionScaling.Axis.Value = fe.UIMotionParam.MotionScaling.Axis.Value;
                // ExtendedMotionScaling takes its axis, speed factor, position factor and sample
                // age from UIMotionParam, so both carry the same values after defaults.
                fe.ExtendedMotionScaling.Scaling.SpeedFactor.Value = fe.UIMotionParam.MotionScaling.Scaling.SpeedFactor.Value;
                fe.ExtendedMotionScaling.Scaling.PosFactor.Value = fe.UIMotionParam.MotionScaling.Scaling.PosFactor.Value;
                fe.ExtendedMotionScaling.MaxSampleAge.Value = fe.UIMotionParam.MotionScaling.MaxSampleAge.Value;

                #region Motion type MUST ALWAYS BE EXTENDED FOR FUNCTION ELEMENTS
                // always define motion as extended!
                fe.UIMotionParam.MotionType.MotionType.Value = GlbUI_MotionTypeMotionTypeValues.Extended;
                #endregion

                #region Wraparound Offset and Period MUST ALWAYS HAVE A FIXED VALUE FOR FUNCTION ELEMENTS
                // Change calculation type to fixed values since these values could never carry the calculated dynamic values of the offset machine digit or machine digit.
                fe.UIMotionParam.MotionScaling.WrapAround.Offset.Value = fe.OffsetMachineDigit.Value;
                // The period comes from ExtendedMotionScaling, which this method does not set, and
                // the offset comes from OffsetMachineDigit. Both must already hold their final
                // values at this point.
                fe.UIMotionParam.MotionScaling.WrapAround.Period.Value = fe.ExtendedMotionScaling.WrapAround.Period.Value;
                #endregion

                // The encoder type defaults to Absolute, not Relative, which is value 0 of the
                // enum.
                fe.Type.Type.Value = Nfssiv2TypeTypeValues.Absolute;

                // Both raw reference positions start at 0, so no taught reference position is
                // carried over.
                fe.UIRefPosEncodeRaw.Value = 0;
                fe.UIRefPosEncodeRawNew.Value = 0;
            }
            catch (Exception)
            {
                // Any exception from the steps above is caught here, so the element may keep only
                // the defaults assigned before the failing step.
                MessageBox.Show(StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}", FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
            }
        }

        /// <summary>
        /// Gets the default input output.
        /// </summary>
        /// <value>
        /// The default input output.
        /// </value>
        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                IFunctionBlockInOutParamter result = base.DefaultInputOutput;

                // Only IEncoderSsiv2FE elements change the inputs. For any other element, the base
                // result is returned unchanged.
                IEncoderSsiv2FE fe = FunctionElement as IEncoderSsiv2FE;
                if (fe != null)
                {
                    // The input indices come from the element. Both optional inputs are usable and
                    // need a connection once activated, and their activation follows the element's
                    // flags.
                    InOutParamter inUseTeachRefPos = result.Inputs[fe.InputTeachRefPosIndex];
                    inUseTeachRefPos.IsUsable = true;
                    inUseTeachRefPos.Activated = fe.InputUseTeachRefPos;
                    inUseTeachRefPos.ConnectionIsRequired = true;

                    InOutParamter inInhibitErrorMsg = result.Inputs[fe.InputInhibitErrorMsgIndex];
                    inInhibitErrorMsg.IsUsable = true;
                    inInhibitErrorMsg.Activated = fe.InputInhibitErrorMsgUsed;
                    inInhibitErrorMsg.ConnectionIsRequired = true;
                }
                return result;
            }
        }

        /// <summary>
        /// Creates the configuration dialog.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <param name="fbInOut">The function block in out param.</param>
        /// <param name="readOnly">if set to <c>true</c> the created dialog should be readonly.</param>
        /// <returns>The Configuration Dialog if available.</returns>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            IFunctionBlockConfigDialog result = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            // The pages are built on the temporary element, not on FunctionElement. The cast
            // throws if that element is not an ISsiEncoderFE.
            EncoderUIFactory.AddSsiEncoderPages((ISsiEncoderFE)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI, result, EncoderUISettings.Default, functionBlock, fbInOut);
            return result;
        }

        /// <summary>
        /// Gets the report snippet.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        /// <returns>A string that shows certain important information of the underlying function block/element in the report.</returns>
        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }

        #endregion
    }
}
