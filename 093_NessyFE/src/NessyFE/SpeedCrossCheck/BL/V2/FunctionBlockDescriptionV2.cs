/*
 * Describes the V2 speed cross-check function element to the logic editor. It sets the block's
 * name and category, the captions and default activation of its six inputs and five outputs, the
 * online views for diagnosis and for the motion inputs and output, the config dialog pages, how
 * received UI parameters are copied into the element, the plausibility checks and the report
 * snippet. The constructor stores the element, builds the block info and writes a default
 * tolerance before any other member is used. Most members cast the element to Nfsccv2FE and fall
 * back to the base behaviour or do nothing when the cast fails, but LoadDefaultParameterV2 throws
 * instead. InputBL switches the same inputs 2 and 3 and outputs 3 and 4 that are deactivated here.
 */
namespace NessyFE.SpeedCrossCheck.BL.V2
{
    #region References

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.Factory;
    using Dorreren.FE.Common.FE;
    using Dorreren.FE.Common.Helper;
    using Dorreren.AppEditor.LogicEditor.Common.Helper;
    using Dorreren.FE.Common.ViewModels;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.Interfaces;
    using NessyFE.SpeedCrossCheck.Factory;
    using NessyFE.SpeedCrossCheck.PlausiChecks;
    using NessyFE.SpeedCrossCheck.Properties;
    using NessyFE.SpeedCrossCheckV2;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using NessyFE.SpeedCrossCheck.BL.V2.OnlineElement;
    using Drawing = System.Drawing;
    using Plausibility = Dorreren.AppEditor.LogicEditor.Common.Plausibility;
    using NessyFE.SpeedCrossCheck.Report;
    #endregion

    /// <summary>
    /// SpeedCrossCheck function block description.
    /// </summary>
    public sealed class FunctionBlockDescriptionV2 : FunctionElementDescriptionBase
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor; the FunctionBlockInfo getter updates this same instance
        /// on every read and returns it.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;
        #endregion

        #region Properties

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and sub-name are re-read from the resource strings on every access, so the
                // returned info always carries the current resource texts.
                this._fbInfo.Name = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockName;
                this._fbInfo.SubName = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2FunctionBlockSubName;

                // The motion category is taken from the shared FE resource strings, not the speed
                // cross-check ones.
                this._fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);

                return this._fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var descriptionStrings = SccResourcePackage.Resources.Strings;
                // The base supplies the parameter set indexed below; it needs at least six inputs
                // and five outputs, or the indexing throws.
                var fbInOut = base.DefaultInputOutput;
                var fe = (Nfsccv2FE)FunctionElement;
                var offset = fe.MotionOut.Offset;

                #region descriptions

                fbInOut.Inputs[0].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In1;
                fbInOut.Inputs[1].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In2;
                fbInOut.Inputs[2].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In3;
                fbInOut.Inputs[3].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In4;
                fbInOut.Inputs[4].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In5;
                fbInOut.Inputs[5].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2In6;

                fbInOut.Outputs[0].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2Out1;
                fbInOut.Outputs[1].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2Out2;
                fbInOut.Outputs[2].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2Out3;
                fbInOut.Outputs[3].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2Out4;
                fbInOut.Outputs[4].InOutDescription = descriptionStrings.cl0NessyFunctionElementsSpeedCrossCheckV2Out5;

                #endregion

                #region deactivation

                // Inputs 2 and 3 always start deactivated; InputBL's choices are what switch them
                // on.
                fbInOut.Inputs[2].Activated = false;
                fbInOut.Inputs[3].Activated = false;

                // Input 4 is shown only when the second tolerance level is set, e.g.
                // SpeedRatioTolLevel[1] = 0 leaves it off and 10 turns it on.
                fbInOut.Inputs[4].Activated = fe.SpeedRatioTolLevel[1].Value > 0;
                
                // Same rule for input 5 with the third tolerance level.
                fbInOut.Inputs[5].Activated = fe.SpeedRatioTolLevel[2].Value > 0;

                fbInOut.Outputs[3].Activated = false;
                // Input 2 was set false just above, so by default output 4 is always off here;
                // InputBL.SetInhibitErrorMessage applies the same condition when input 2 is
                // switched on.
                fbInOut.Outputs[4].Activated = fbInOut.Inputs[2].Activated && fe.MaxiTimeWithoutEffCheck.Value > 0;

                #endregion

                return fbInOut;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// A lazy iterator yielding three diagnose views in fixed order: speed ratio,
        /// speed-exceeding timer, effective-check timer. It yields nothing when the element is not
        /// an Nfsccv2FE, and each view gets its own adapter over fe.MotionUI.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe)
        {
            var fe = baseFe as Nfsccv2FE;
            if (fe == null)
                yield break;

            // One bitmap is loaded per enumeration and shared as the icon of all three views.
            var diagnoseIcon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.DiagnoseOnlineElementImage, false);

            var onlineElementDiagSpeedRatio = new OnlineElementDiagSpeedRatio(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), fe.Diagspace.SpeedRatio);
            yield return new FunctionElementOnlineElement(onlineElementDiagSpeedRatio, true)
            {
                Icon = diagnoseIcon,
                Caption = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedRatio
            };

            // The flag passed to the timer view is true when MaxTimeLevel2 is zero; this timer is
            // shown in milliseconds.
            var onlineElementSpeedExceedingTimer = new OnlineElementDiagTimer(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), fe.Diagspace.SpeedExceedingTimer, fe.MaxTimeLevel2.Value == 0, SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
            yield return new FunctionElementOnlineElement(onlineElementSpeedExceedingTimer, true)
            {
                Icon = diagnoseIcon,
                Caption = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2SpeedExceedingTimer
            };

            // The flag here comes from MaxiTimeWithoutEffCheck being zero, and this timer is shown
            // in minutes.
            var onlineElementEffectiveCheckTimer = new OnlineElementDiagTimer(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), fe.Diagspace.EffectiveCheckTimer, fe.MaxiTimeWithoutEffCheck.Value == 0, SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMinute);
            yield return new FunctionElementOnlineElement(onlineElementEffectiveCheckTimer, true)
            {
                Icon = diagnoseIcon,
                Caption = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckTimer
            };
        }

        /// <summary>
        /// Only inputs 0 and 1, the two motion inputs, get motion views; other numbers, or a failed
        /// cast or input point, use the base result.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfsccv2FE;
            var point = functionBlock.GetInputPoint(number) as IInOutParamter;
            if (fe == null || point == null)
                return base.GetInputOnlineElements(functionBlock, number);

            switch (number)
            {
                case 0:
                    // Input 0 maps to MotionIn1 and input 1 to MotionIn2; both use the shared
                    // MotionUI adapter.
                    return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn1, point, new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), null, null);
                case 1:
                    return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn2, point, new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), null, null);
                default:
                    return base.GetInputOnlineElements(functionBlock, number);
            }
        }

        /// <summary>
        /// Only output 0, the motion output, gets a motion view; every other output uses the base
        /// result.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfsccv2FE;
            var point = functionBlock.GetOutputPoint(number) as IInOutParamter;
            if (fe == null || point == null)
                return base.GetOutputOnlineElements(functionBlock, number);

            if (number == 0)
            {
                return OnlineElementsFactory.MotionTypeToUiData(fe.MotionOut, point, new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateSpeed), null, null);
            }
            return base.GetOutputOnlineElements(functionBlock, number);
        }

        public FunctionBlockDescriptionV2(IFEBase fe)
        {
            FunctionElement = fe;
            // The revision keeps only the major and minor parts of the element's version.
            this._fbInfo = new FunctionBlockInfo
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = SccResourcePackage.Resources.Bin.SccFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 10
            };

            // Throws when the element is not an Nfsccv2FE, so such an element can never be wrapped
            // by this description.
            LoadDefaultParameterV2();
        }

        /// <summary>
        /// Loads the default parameter of the fb.
        /// </summary>
        /// <exception cref="System.Exception">Could not load default parameter, fe ist not an SpeedCrossCheckV2 fe!</exception>
        private void LoadDefaultParameterV2()
        {
            var fe = FunctionElement as Nfsccv2FE;
            if (fe == null)
                throw new Exception("Could not load default parameter, fe ist not an SpeedCrossCheckV2 fe!");

            // Sets tolerance level 0 to 50; inputs 4 and 5 depend on levels 1 and 2, so this does
            // not change input activation.
            fe.SpeedRatioTolLevel[0].Value = 50;
        }

        /// <summary>
        /// The pages follow the base dialog's own pages in the order inserted; the report page is
        /// the only one passed true in the fifth argument.
        /// </summary>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            // the factory gets disposed when the dialog closes
            var factory = new FactoryFunctionsV2(functionBlock, fbInOut);

            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, true, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckSpeedCompareModePage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckToleranceLimitsPage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckSpeedOutputMotionPage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateManualResetConfigPage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateInhibitErrorMessagePage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateEffectiveCheckPage(), null, false, readOnly, false, false);
            dialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, readOnly, false, false);

            // Registers the factory with the dialog so it is disposed when the dialog closes,
            // keeping it alive as long as its pages.
            dialog.AddItemThatShouldDisposeWhileClosing(factory);

            return dialog;
        }

        /// <summary>
        /// Message entries 0 and 1 are read before the element check, so the message must hold both
        /// entries even when the element is not an Nfsccv2FE.
        /// </summary>
        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            var fe = feBase as Nfsccv2FE;
            var m1Params = message[0];
            var m2Params = message[1];

            if (fe == null)
                return;

            // Tracks the larger max sample age of the two inputs, e.g. 20 from input 1 and 35 from
            // input 2 gives 35.
            ushort? maxSampleAge = null;

            if (m1Params != null)
            {
                var m1Scaling = m1Params.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id).FirstOrDefault() as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType;
                if (m1Scaling != null)
                {
                    fe.MotionScalingIn1.Axis.AxisType.Value = m1Scaling.MotionScaling.Axis.AxisType.Value;
                    fe.MotionScalingIn1.Scaling.PosFactor.Value = m1Scaling.MotionScaling.Scaling.PosFactor.Value;
                    fe.MotionScalingIn1.Scaling.SpeedFactor.Value = m1Scaling.MotionScaling.Scaling.SpeedFactor.Value;
                    fe.MotionScalingIn1.MaxSampleAge.Value = m1Scaling.MotionScaling.MaxSampleAge.Value;

                    m1Scaling.CopyTo(fe.InMotion1);

                    maxSampleAge = m1Scaling.MotionScaling.MaxSampleAge.Value;
                }
                else
                {
                    // When input 1 sends no extended motion parameter, its motion data and
                    // position and speed factors are reset, while its axis type and max sample age
                    // keep their earlier values.
                    fe.InMotion1.SetToDefault();
                    fe.MotionScalingIn1.Scaling.PosFactor.SetToDefault();
                    fe.MotionScalingIn1.Scaling.SpeedFactor.SetToDefault();
                }
            }
            if (m2Params != null)
            {
                var m1Scaling = m2Params.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id).FirstOrDefault() as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType;
                if (m1Scaling != null)
                {
                    fe.MotionScalingIn2.Axis.AxisType.Value = m1Scaling.MotionScaling.Axis.AxisType.Value;
                    fe.MotionScalingIn2.Scaling.PosFactor.Value = m1Scaling.MotionScaling.Scaling.PosFactor.Value;
                    fe.MotionScalingIn2.Scaling.SpeedFactor.Value = m1Scaling.MotionScaling.Scaling.SpeedFactor.Value;
                    fe.MotionScalingIn2.MaxSampleAge.Value = m1Scaling.MotionScaling.MaxSampleAge.Value;

                    m1Scaling.CopyTo(fe.InMotion2);

                    // If input 1 gave no value, the comparison with a null nullable is false, but
                    // the HasValue test still takes input 2's value.
                    if (!maxSampleAge.HasValue || m1Scaling.MotionScaling.MaxSampleAge.Value > maxSampleAge)
                        maxSampleAge = m1Scaling.MotionScaling.MaxSampleAge.Value;
                }
                else
                {
                    // Only the motion data is reset for input 2; MotionScalingIn2 is left as it
                    // was.
                    fe.InMotion2.SetToDefault();
                }
            }
            // A missing or zero age resets the output's max sample age to default, while
            // MotionUI's value is updated only for a positive age and otherwise keeps its earlier
            // value.
            if (maxSampleAge.HasValue && maxSampleAge.Value > 0)
            {
                fe.MotionScalingOut.MaxSampleAge.Value = maxSampleAge.Value;
                fe.MotionUI.MotionScaling.MaxSampleAge.Value = maxSampleAge.Value;
            }
            else
            {
                fe.MotionScalingOut.MaxSampleAge.SetToDefault();
            }

            // Called last, after both inputs and the output sample age have been written.
            fe.SetMotionInDelayParams();
        }

        /// <summary>
        /// Returns an empty list when the element is not an Nfsccv2FE; motion-input results come
        /// before tolerance-limit results.
        /// </summary>
        public override List<Plausibility.IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            var fe = feBase as Nfsccv2FE;
            var result = new List<Plausibility.IFunctionBlockPlausibilityResultObject>();

            if (fe != null)
            {
                result.AddRange(PlausiCheckMotionInputsV2.CheckPlausibility(feBase, message, UnitViewMode.SpeedAndPositions));
                result.AddRange(PlausiCheckToleranceLimitsV2.CheckPlausibility(fe));
            }
            return result;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Uses DefaultInputOutput, which builds a fresh parameter set with default
            // descriptions and activation, not the block's current one.
            var rs = new Nfsccv2SimpleReport(functionBlock, this.DefaultInputOutput, false);
            return rs.FeXmlSnipped;
        }

        #endregion
    }
}
