/*
 * Describes the second speed and direction monitor function block to the logic editor for elements
 * of type Nfsdmv2FE. It supplies the block info, default pin labels, configuration pages,
 * plausibility checks, reports and error state. Members cast the element to Nfsdmv2FE and fall
 * back to the base class or an empty result when that fails, except the error check, which also
 * accepts an SdmFE. All pages come from one FactoryFunctionsV2 per dialog, which the dialog
 * disposes when it closes. Received UI parameters copy extended motion scaling, including the
 * maximum sample age, into the element, and only input 0 gets motion-specific online elements.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.ExtensionPackages.Types;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using static NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage;
using NessyFE.SpeedDirMon.Factory;
using NessyFE.SpeedDirMon.Report;
using NessyFE.SpeedDirMonV2;
using NessyFETypes.DMonExtendedMotionTypes;


namespace NessyFE.SpeedDirMon.BL.V2
{
    /// <summary>
    /// Follows the layout of the SdmFE description but configures seven inputs and uses the
    /// extended motion types.
    /// </summary>
    public sealed class FunctionBlockDescriptionV2 : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Created once in the constructor; the FunctionBlockInfo getter refreshes its name fields
        /// and returns this same instance on every read.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescriptionV2(IFEBase fe)
        {
            FunctionElement = fe;
            // Revision keeps only major and minor, so 1.4.2 becomes 1.4; the icon and tree order
            // number 11 are the same as in the SdmFE description.
            _fbInfo = new FunctionBlockInfo
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = Resources.Bin.SdmFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 11
            };
        }

        // because original function element does not activate the limits protection areas, we have to do that here to save the developer clicking around
        public override void LoadFunctionElementDefaults()
        {
            // If the element is not an Nfsdmv2FE, feV2 is null and the access inside the try
            // throws, which the catch turns into a message box.
            var feV2 = FunctionElement as Nfsdmv2FE;

            base.LoadFunctionElementDefaults();
            try
            {
                // A null from FirstOrDefault, when no area has this name, makes setting Enabled
                // throw; only the first matching area is enabled.
                feV2.ProtectionAreas.FirstOrDefault(current => current.Name == "SpeedLimitMaxCnt")
                    .Enabled = true;
            }
            catch (Exception)
            {
                // The exception is not rethrown; the message gives the function ID and sub-index
                // so the element can be identified.
                MessageBox.Show(string.Format(
                    @"Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}",
                    FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
            }
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Both name fields take the V2 block name, reread from resources on every access.
                _fbInfo.Name = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName;
                _fbInfo.SubName = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName;
                _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // Edits the base pin set in place; it needs at least seven inputs and six outputs,
                // and no input is marked not usable here.
                var defaultInputOutput = base.DefaultInputOutput;
                var strings = Resources.Strings;

                defaultInputOutput.Inputs[0].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn1;
                defaultInputOutput.Inputs[1].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn2;
                defaultInputOutput.Inputs[1].Activated = false;
                defaultInputOutput.Inputs[2].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn3;
                defaultInputOutput.Inputs[2].Activated = false;
                defaultInputOutput.Inputs[3].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn4;
                defaultInputOutput.Inputs[3].Activated = false;
                defaultInputOutput.Inputs[4].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn5;
                // Input 4 is the only input explicitly activated; input 0 keeps the base setting
                // and inputs 1 to 3, 5 and 6 start deactivated.
                defaultInputOutput.Inputs[4].Activated = true;
                defaultInputOutput.Inputs[5].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn6;
                defaultInputOutput.Inputs[5].Activated = false;
                defaultInputOutput.Inputs[6].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn7;
                defaultInputOutput.Inputs[6].Activated = false;


                defaultInputOutput.Outputs[0].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut1;
                defaultInputOutput.Outputs[1].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut2;
                defaultInputOutput.Outputs[2].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut3;
                defaultInputOutput.Outputs[3].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut4;
                defaultInputOutput.Outputs[4].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut5;
                defaultInputOutput.Outputs[5].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonOut6;
                return defaultInputOutput;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(
            IFunctionBlock functionBlock,
            IFunctionBlockInOutParamter fbInOut,
            bool readOnly)
        {
            // Passing null as the parent navigation item puts every page added below at top level
            // of the new dialog.
            var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            AddPagesToDialog(functionBlock, fbInOut, dialog, null, readOnly);
            return dialog;
        }

        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut,
            IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            // Only the report page uses parentNavItem; every later page is inserted with null as
            // parent and only the units page gets the flag true, so with a given parent only the
            // report page is placed under it.
            var factory = new FactoryFunctionsV2(functionBlock, fbInOut);

            // docu page
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(),
                parentNavItem, false, readOnly);

            // unit changer
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(),
                null, true, readOnly);

            // max. speeds
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMaxSpeedPage(),
                null, false, readOnly);

            // standstill monitor
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocStandstillMonitorPage(),
                null, false, readOnly);

            // reduced speeds
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReducedSpeedsPage(),
                null, false, readOnly);

            // speed limits
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedLimitsPage(),
                null, false, readOnly);

            // direction monitor
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateDirectionMonitorPage(),
                null, false, readOnly);
            
            // Comment
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(),
                null, false, readOnly);

            // Registered last so that the factory, shared by all pages, is disposed when the
            // dialog closes.
            configDialog.AddItemThatShouldDisposeWhileClosing(factory);
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Builds a new V2 report from the function block on each call and returns its
            // FeXmlSnipped property.
            var report = new SdmV2SimpleReport(functionBlock);
            return report.FeXmlSnipped;
        }

        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(
            IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            // A non-Nfsdmv2FE element skips all checks and gets an empty list, meaning no
            // plausibility errors.
            var sdm = feBase as Nfsdmv2FE;
            var plausiErrors = new List<IFunctionBlockPlausibilityResultObject>();
            if (sdm != null)
            {
                // The five checks are joined in this order, and only the motion input check sees
                // the message, in speed-and-positions view mode.
                plausiErrors.AddRange(PlausiCheckMaxSpeed.CheckPlausibility(sdm));
                plausiErrors.AddRange(PlausiCheckMotionInputs.CheckPlausibility(sdm, message,
                    UnitViewMode.SpeedAndPositions));
                plausiErrors.AddRange(PlausiCheckStandstillSpeed.CheckPlausibility(sdm));
                plausiErrors.AddRange(PlausiCheckSlopes.CheckPlausibility(sdm));
                plausiErrors.AddRange(PlausiChecksReducedSpeeds.CheckPlausibility(sdm));
            }

            return plausiErrors;
        }

        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            var sdm = feBase as Nfsdmv2FE;
            // Only the first entry of the message is read; if it is null or the element is not an
            // Nfsdmv2FE, nothing changes.
            var encMsg = message[0];
            if (encMsg != null && sdm != null)
            {
                var foundMotion =
                    new List<IFEUIParameter>(encMsg.FindUIParams(
                        NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id));
                // The first parameter with the extended motion type ID is used; if none exists or
                // it is of another type, the method returns early.
                var uiMotionTyp = (foundMotion.Count > 0)
                    ? foundMotion[0] as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType
                    : null;
                if (uiMotionTyp == null) return;
                // Scaling is nested here: the axis type comes from the Axis part and the position
                // and speed factors from the Scaling part.
                sdm.MotionScaling.Axis.AxisType.Value = uiMotionTyp.MotionScaling.Axis.AxisType.Value;
                sdm.MotionScaling.Scaling.PosFactor.Value = uiMotionTyp.MotionScaling.Scaling.PosFactor.Value;
                sdm.MotionScaling.Scaling.SpeedFactor.Value = uiMotionTyp.MotionScaling.Scaling.SpeedFactor.Value;
                // The maximum sample age is copied along with the scaling values before CopyTo
                // fills InMotion1.
                sdm.MotionScaling.MaxSampleAge.Value = uiMotionTyp.MotionScaling.MaxSampleAge.Value;
                uiMotionTyp.CopyTo(sdm.InMotion1);
            }
        }

        /// <summary>
        /// Get all OnlineElements of an input
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            // When the element is not an Nfsdmv2FE, the base implementation handles every input.
            var sdm = functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfsdmv2FE;
            // The input point must be an IInOutParamter, and only input 0 gets motion-specific
            // elements; every other number goes to the base.
            var fbParam = functionBlock.GetInputPoint(number) as IInOutParamter;
            if (sdm == null || fbParam == null)
            {
                return base.GetInputOnlineElements(functionBlock, number);
            }
            else if (number == 0)
            {
                // Uses the element's Motion input with an extended adapter that receives MotionUI
                // for both of its first two arguments and no speed-position sync.
                return OnlineElementsFactory.MotionTypeToUiData(sdm.Motion, fbParam, new ExtendedMotionUiParameterAdapter(sdm.MotionUI, sdm.MotionUI, SpeedPositionSync.None));
            }

            return base.GetInputOnlineElements(functionBlock, number);
        }

        /// <summary>
        /// Determine if a FE is an error state.
        /// </summary>
        public override bool IsFeInErrorState(IFEBase baseFe)
        {
            // An Nfsdmv2FE is checked first against its own diagnostic error values.
            var sdmV2 = baseFe as Nfsdmv2FE;
            if (sdmV2 != null)
            {
                return sdmV2.Diagspace.Info.Error.Value == NessyFE.SpeedDirMonV2.Diagspace.Nfsdmv2DiagspaceInfoErrorValues.True;
            }
            // An SdmFE passed to this description is still judged by its own diagnostic space;
            // only elements of neither type go to the base check.
            var sdm = baseFe as SdmFE;
            if (sdm != null)
            {
                // Reports an error only when the Info.Error value equals True.
                return sdm.Diagspace.Info.Error.Value == NessyFE.SpeedAndPositionMonitorCommon.Diagspace.SdmDiagspaceInfoErrorValues.True;
            }
            else
            {
                return base.IsFeInErrorState(baseFe);
            }
        }

        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            // Builds a fresh V2 report on each call and returns its list of configured parameter
            // names and values.
            var report = new SdmV2SimpleReport(functionBlock);
            return report.GetValueList();
        }
    }
}
