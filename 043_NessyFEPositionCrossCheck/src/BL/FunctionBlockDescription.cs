/*
 * Describes one position cross-check element to a logic editor. The constructor stores the element
 * and fills a block info object that the FunctionBlockInfo getter later completes with names.
 * PerformNewUiParameter copies the motion data of both connected inputs into the element, together
 * with the position and speed scaling and the largest MaxSampleAge. The online element methods
 * then build their displays from those stored values. The remaining overrides supply default pin
 * descriptions, plausibility results, the pages of the configuration dialog and the defaults that
 * the base loader does not set.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using NessyFE.PositionCrossCheck.OnlineElement;
using NessyFE.PositionCrossCheck.PlausiChecks;
using NessyFE.PositionCrossCheck.Report;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFE.PositionCrossCheck.Factory;
using NessyFE.PositionCrossCheck.Properties;


namespace NessyFE.PositionCrossCheck.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Created once in the constructor; the FunctionBlockInfo getter updates its names on each
        /// read and returns this same instance.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;
        /// <summary>
        /// Lazy iterator that yields nothing unless the element is an NFpccFE. Delta and Sum modes
        /// yield an absolute and a relative diagnosis element, RelativePositionOnly yields only the
        /// relative one, and any other mode yields none. Both elements use the same online element
        /// type, differing only in the diagnosis value they watch.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe)
        {
            var fe = baseFe as NFpccFE;
            if (fe == null)
            {
                yield break;
            }

            // Loaded once per enumeration and shared by both yielded elements.
            var diagnoseIcon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.DiagnoseOnlineElementImage, false);

            //Checkbased depending on the configured check mode
            var checkMode = fe.CheckMode.CheckMode.Value;

            if (checkMode == Parameters.NFpccCheckModeCheckModeValues.DeltaAbsolutePosition ||
                checkMode == Parameters.NFpccCheckModeCheckModeValues.SumAbsolutePosition)
            {

                var onlineElementAbsolute =
                    new OnlineElementDiagAbsolutePosDerivation(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI), fe.Diagspace.AbsolutePositionDeviation);

                yield return new FunctionElementOnlineElement(onlineElementAbsolute, true)
                {
                    Icon = diagnoseIcon,
                    Caption = PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation
                };

            }
            // This condition overlaps the one above, so Delta and Sum modes reach both yields.
            if (checkMode == Parameters.NFpccCheckModeCheckModeValues.DeltaAbsolutePosition ||
                checkMode == Parameters.NFpccCheckModeCheckModeValues.SumAbsolutePosition ||
                checkMode == Parameters.NFpccCheckModeCheckModeValues.RelativePositionOnly)
            {
                var onlineElementRelative =
                    new OnlineElementDiagAbsolutePosDerivation(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI), fe.Diagspace.RelativePositionDeviation);

                yield return new FunctionElementOnlineElement(onlineElementRelative, true)
                {
                    Icon = diagnoseIcon,
                    Caption = PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation
                };
            }
        }
        /// <summary>
        /// Input 0 maps to the first motion input and input 1 to the second; any other number, or a
        /// non-NFpccFE element or non-parameter point, falls back to the base implementation.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as NFpccFE;
            var paramIn = functionBlock.GetInputPoint(number) as IInOutParamter;
            if (fe == null || paramIn == null)
            {
                return base.GetInputOnlineElements(functionBlock, number);
            }

            switch (number)
            {
                case 0:
                    // The stored input motion is passed through CloneAndTakeOverUnits with
                    // MotionUI, so the display uses the units configured on this element.
                    var cloned = OnlineElementsFactory.CloneAndTakeOverUnits(fe.InMotion1, fe.MotionUI);
                    return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn1, paramIn, new ExtendedMotionUiParameterAdapter(cloned, cloned));
                case 1:
                    var cloned2 = OnlineElementsFactory.CloneAndTakeOverUnits(fe.InMotion2, fe.MotionUI);
                    return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn2, paramIn, new ExtendedMotionUiParameterAdapter(cloned2, cloned2));
                default:
                    return base.GetInputOnlineElements(functionBlock, number);
            }
        }
        /// <summary>
        /// Only output 0, the motion output, gets a motion display, built straight from MotionUI
        /// without cloning; every other output uses the base implementation.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as NFpccFE;
            var paramOut = functionBlock.GetOutputPoint(number) as IInOutParamter;
            if (fe == null || paramOut == null)
            {
                return base.GetOutputOnlineElements(functionBlock, number);
            }

            if (number == 0)
            {
                return OnlineElementsFactory.MotionTypeToUiData(fe.MotionOut, paramOut, new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI));
            }

            return base.GetOutputOnlineElements(functionBlock, number);
        }

        /// <summary>
        /// Returns the report snippet for the XML Report
        /// </summary>
        /// <returns>Report snippet</returns>
        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // The report is built for this block on every call, and only its XML snippet is
            // returned.
            var report = new PccReport(functionBlock, false);
            return report.FeXmlSnipped;
        }

        /// <summary>
        ///     Initializes the <see cref="FunctionBlockDescription" /> class.
        /// </summary>
        public FunctionBlockDescription(IFEBase fe)
        {
            // Must be assigned first, because the block info below reads its version and function
            // id. For a version 2.5.3, for example, Revision becomes 2.5.
            FunctionElement = fe;

            _fbInfo = new FunctionBlockInfo();
            _fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = PccResourcePackage.Resources.Bin.NF_PosCrossCheck_Icon;
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        /// <summary>
        /// Starts from the base default pins and addresses each one by its parameter's Offset.
        /// InhibitErrorMessage, Reset, both tolerance level enables and WarningStatus start
        /// deactivated. The two motion inputs and the other four outputs keep the activation the
        /// base gives them. The direct cast throws if FunctionElement is not an NFpccFE.
        /// </summary>
        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var strings = PccResourcePackage.Resources.Strings;

                var fbInOut = base.DefaultInputOutput;
                var fe = (NFpccFE)FunctionElement;

                fbInOut.Inputs[fe.MotionIn1.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput1;
                fbInOut.Inputs[fe.MotionIn2.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput2;
                fbInOut.Inputs[fe.InhibitErrorMessage.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput3;
                fbInOut.Inputs[fe.InhibitErrorMessage.Offset].Activated = false;
                fbInOut.Inputs[fe.Reset.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput4;
                fbInOut.Inputs[fe.Reset.Offset].Activated = false;
                fbInOut.Inputs[fe.EnableToleranceLevel2.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput5;
                fbInOut.Inputs[fe.EnableToleranceLevel2.Offset].Activated = false;
                fbInOut.Inputs[fe.EnableToleranceLevel3.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccInput6;
                fbInOut.Inputs[fe.EnableToleranceLevel3.Offset].Activated = false;

                fbInOut.Outputs[fe.MotionOut.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccOutput1;
                fbInOut.Outputs[fe.MonitorStatus.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccOutput2;
                fbInOut.Outputs[fe.CheckDone.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccOutput3;
                fbInOut.Outputs[fe.ResetPossible.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccOutput4;
                fbInOut.Outputs[fe.WarningStatus.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsPccOutput5;
                fbInOut.Outputs[fe.WarningStatus.Offset].Activated = false;

                return fbInOut;
            }
        }
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName are set to the same string. They are read from resources on
                // each access rather than once in the constructor.
                _fbInfo.Name = PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccFunctionBlockName;
                _fbInfo.SubName = PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccFunctionBlockName;
                _fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        /// <summary>
        ///     Called from the outside to check the plausibility of the UI params
        /// </summary>
        /// <param name="fbInOut">The fb in out.</param>
        /// <param name="feBase">The fe base.</param>
        /// <param name="message">The parameters which were changed</param>
        /// <returns>list of configuration error objects</returns>
        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase,
             UIParamsReceiveMessage message)
        {
            // Returns an empty list when the element is not an NFpccFE. Results keep the order of
            // the four checks. Only the motion input and check mode checks use the changed
            // parameters in message; the other two look at the element alone.
            var fe = feBase as NFpccFE;
            var ret = new List<IFunctionBlockPlausibilityResultObject>();
            if (fe != null)
            {
                ret.AddRange(PlausiCheckMotionInputs.CheckPlausibility(fe, message));
                ret.AddRange(PlausiCheckCheckMode.CheckPlausibility(fe, message));
                ret.AddRange(PlausiCheckMaxSampleAge.CheckPlausibility(fe));
                ret.AddRange(PlausiCheckPositionTolerances.CheckPlausibility(fe));
            }
            return ret;
        }
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut,
            bool readOnly)
        {
            // Pages are inserted in the order shown after the base pages. The Units page differs
            // only in passing true as the fifth argument. The user comment page is given false
            // where the others pass readOnly.
            var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            var factory = new FactoryFunctions(functionBlock, fbInOut);
            //Settings->Display Report Settings
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly, false, false);
            //Settings->Units
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsConfigPage(), null, true, readOnly, false, false);
            //Parameters->Check Mode
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateCheckModeConfigPage(), null, false, readOnly, false, false);
            //Parameters->Absolute Position
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreatePositionTolerancesConfigPage(), null, false, readOnly, false, false);
            //Parameters->Relative Position
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateRelativePosSettingsConfigPage(), null, false, readOnly, false, false);
            //Parameters->Manual Reset
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateManualResetConfigPage(), null, false, readOnly, false, false);
            //Parameters->Error Messages
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateErrorMessagesConfigPage(), null, false, readOnly, false, false);
            //User Comment
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, false, false, false);
            return configDialog;
        }
        /// <summary>
        /// The base defaults are loaded first; the drift time is then overridden.
        /// </summary>
        public override void LoadFunctionElementDefaults()
        {
            var fe = FunctionElement as NFpccFE;
            base.LoadFunctionElementDefaults();
            try
            {
                //Special default values of parameters are not included into
                //we need to set these here
                fe.RelativePositionDriftTime.Value = fe.RelativePositionDriftTime.DefaultValue = 60;
            }
            catch (Exception)
            {
                // Any failure in the assignment above, including a null fe when the element is not
                // an NFpccFE, ends here. A blocking dialog names the function id and sub index,
                // and execution then continues.
                System.Windows.MessageBox.Show(Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}", FunctionElement.FunctionId,
                    FunctionElement.SubIndexUIParam.Value));
            }
        }
        /// <summary>
        /// The direct cast throws for any element that is not an NFpccFE. Scaling factors come only
        /// from the first input. MaxSampleAge becomes the larger of the two inputs' values. For
        /// example, ages 20 and 35 give 35. Only the second input present with age 50 gives 50. No
        /// inputs gives the default.
        /// </summary>
        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            var fe = (NFpccFE)feBase;

            //get values from Motion Inputs
            ushort? maxSampleTime = null;

            var motionIn1 = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionIn1,
                GlbUI_XMotionType.TypeIdValue.Id);

            if (motionIn1 != null)
            {
                motionIn1.CopyTo(fe.InMotion1);
                fe.MotionUI.MotionScaling.Scaling.PosFactor.Value = motionIn1.MotionScaling.Scaling.PosFactor.Value;
                fe.MotionUI.MotionScaling.Scaling.SpeedFactor.Value = motionIn1.MotionScaling.Scaling.SpeedFactor.Value;
                maxSampleTime = motionIn1.MotionScaling.MaxSampleAge.Value;
            }
            else
            {
                // A missing first input resets both its stored motion and the scaling factors,
                // even when the second input is connected.
                fe.InMotion1.SetToDefault();
                fe.MotionUI.MotionScaling.Scaling.PosFactor.SetToDefault();
                fe.MotionUI.MotionScaling.Scaling.SpeedFactor.SetToDefault();
            }

            var motionIn2 = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionIn2,
                GlbUI_XMotionType.TypeIdValue.Id);

            if (motionIn2 != null)
            {
                motionIn2.CopyTo(fe.InMotion2);

                // The HasValue test lets the second input's age be taken when the first input was
                // missing.
                if (!maxSampleTime.HasValue || motionIn2.MotionScaling.MaxSampleAge.Value > maxSampleTime)
                {
                    maxSampleTime = motionIn2.MotionScaling.MaxSampleAge.Value;
                }
            }
            else
            {
                fe.InMotion2.SetToDefault();
            }

            if (maxSampleTime.HasValue)
            {
                fe.MotionUI.MotionScaling.MaxSampleAge.Value = maxSampleTime.Value;
            }
            else
            {
                fe.MotionUI.MotionScaling.MaxSampleAge.SetToDefault();
            }

            // Runs last, after InMotion1, InMotion2 and MotionUI have all been updated above.
            fe.SetMotionInDelayParams();
        }
    }
}
