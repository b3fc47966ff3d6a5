/*
 * Describes the speed and direction monitor function block to the logic editor for elements of
 * type SdmFE. It supplies the block info, default pin labels and activation, the configuration
 * dialog pages, plausibility checks, report output and error state. Most members cast the passed
 * or held element to SdmFE and fall back to the base class or an empty result when the cast fails.
 * All configuration pages are built through one FactoryFunctions instance per dialog, which the
 * dialog disposes when it closes. Incoming UI parameter messages copy motion scaling into the
 * element, and only input 0 gets motion-specific online elements.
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
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SpeedDirMon.BL.V1
{
    /// <summary>
    /// Bound to one function element, which the constructor sets and every member reads through
    /// FunctionElement.
    /// </summary>
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Created once in the constructor; the FunctionBlockInfo getter refreshes its name fields
        /// and returns this same instance on every read.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            // Revision keeps only the major and minor parts of the element version, so 2.3.1
            // becomes 2.3; the tree order number is always 11 for this block.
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
            // The cast runs before the base defaults load; if the element is not an SdmFE, sdm is
            // null and the access inside the try throws.
            var sdm = FunctionElement as SdmFE;

            base.LoadFunctionElementDefaults();
            try
            {
                // FirstOrDefault returns null when no protection area has this name, so setting
                // Enabled then throws and the catch handles it; only the first matching area is
                // enabled.
                sdm.ProtectionAreas.FirstOrDefault(current => current.Name == "SpeedLimitMaxCnt")
                    .Enabled = true;
            }
            catch (Exception)
            {
                // Any exception in the try, whether from a missing area or a non-SdmFE element, is
                // shown in a message box with the function ID and sub-index instead of being
                // rethrown, so the caller carries on.
                MessageBox.Show(string.Format(
                    @"Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}",
                    FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
            }
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName are both set to the same resource string on every read, so the
                // returned info always carries the current resource value.
                _fbInfo.Name = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName;
                _fbInfo.SubName = Resources.Strings.cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName;
                // The motion category comes from the common resource package, not from this
                // block's own resources.
                _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // Edits the pin set returned by the base class in place; the indices below need at
                // least eight inputs and six outputs, or indexing throws.
                var defaultInputOutput = base.DefaultInputOutput;
                var strings = Resources.Strings;

                // Input 0 only gets a label; its Activated flag keeps whatever value the base gave
                // it.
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
                // Input 4 is the only input explicitly activated; inputs 1 to 3 and 5 to 7 start
                // deactivated.
                defaultInputOutput.Inputs[4].Activated = true;
                defaultInputOutput.Inputs[5].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn6;
                defaultInputOutput.Inputs[5].Activated = false;
                defaultInputOutput.Inputs[6].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn7;
                defaultInputOutput.Inputs[6].Activated = false;
                defaultInputOutput.Inputs[7].InOutDescription =
                    strings.cl0DorrerenFunctionElementsSpeedDirMonIn8;
                defaultInputOutput.Inputs[7].Activated = false;
                // Input 7 is the only pin that is also marked not usable.
                defaultInputOutput.Inputs[7].IsUsable = false;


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
            // The base builds the dialog; passing null as the parent navigation item then adds the
            // pages at top level.
            var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            AddPagesToDialog(functionBlock, fbInOut, dialog, null, readOnly);
            return dialog;
        }

        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut,
            IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            // One factory serves every page of this dialog and is handed to the dialog for
            // disposal at the end, so it lives as long as the dialog.
            var factory = new FactoryFunctions(functionBlock, fbInOut);

            // docu page
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(),
                parentNavItem, false, readOnly);
            
            // The summary page is the only one inserted with the flag true, and the navigation
            // item it returns becomes the parent of all later pages, nesting them under it; the
            // report page stays at the caller's level.
            var sdmParentNavItem = configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedDirMonSummaryPage(),
                parentNavItem, true, readOnly);

            // unit changer
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(),
                sdmParentNavItem, false, readOnly);

            // max. speeds
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMaxSpeedPage(),
                sdmParentNavItem, false, readOnly);

            // standstill monitor
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocStandstillMonitorPage(),
                sdmParentNavItem, false, readOnly);

            // reduced speeds
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReducedSpeedsPage(),
                sdmParentNavItem, false, readOnly);

            // speed limits
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedLimitsPage(),
                sdmParentNavItem, false, readOnly);

            // direction monitor
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateDirectionMonitorPage(),
                sdmParentNavItem, false, readOnly);
            
            // Comment
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(),
                sdmParentNavItem, false, readOnly);

            // Registered last so that the factory is disposed when the dialog closes, not when
            // this method returns.
            configDialog.AddItemThatShouldDisposeWhileClosing(factory);
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Builds a new report from the function block on each call and returns its
            // FeXmlSnipped property.
            var report = new SdmSimpleReport(functionBlock);
            return report.FeXmlSnipped;
        }

        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(
            IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            // Checks run only for an SdmFE; any other element yields an empty list, meaning no
            // plausibility errors.
            var sdm = feBase as SdmFE;
            var plausiErrors = new List<IFunctionBlockPlausibilityResultObject>();
            if (sdm != null)
            {
                // The results of the five checks are joined in this order, and only the motion
                // input check receives the message, evaluated in speed-and-positions view mode.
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
            var sdm = feBase as SdmFE;
            // Only the first entry of the message is read; a null entry or a non-SdmFE element
            // leaves the element unchanged.
            var encMsg = message[0];
            if (encMsg != null && sdm != null)
            {
                var foundMotion =
                    new List<IFEUIParameter>(encMsg.FindUIParams(GlbUI_MotionType.TypeIdValue.Id));
                // Only the first UI parameter with the motion type ID is used; if none is found or
                // it is not a GlbUI_MotionType, the method returns without changing anything.
                var uiMotionTyp = (foundMotion.Count > 0) ? foundMotion[0] as GlbUI_MotionType : null;
                if (uiMotionTyp == null) return;
                // Axis type, position factor and speed factor are copied value by value before
                // CopyTo transfers the motion data into InMotion1.
                sdm.MotionScaling.AxisType.Value = uiMotionTyp.MotionScaling.AxisType.Value;
                sdm.MotionScaling.PosFactor.Value = uiMotionTyp.MotionScaling.PosFactor.Value;
                sdm.MotionScaling.SpeedFactor.Value = uiMotionTyp.MotionScaling.SpeedFactor.Value;
                uiMotionTyp.CopyTo(sdm.InMotion1);
            }
        }

        /// <summary>
        /// Get all OnlineElements of an input
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            // Motion-specific online elements are produced only for input 0 of an SdmFE whose
            // input point is an IInOutParamter; every other case uses the base implementation.
            var sdm = functionBlock.FunctionBlockConfiguration.FunctionElementRI as SdmFE;
            var fbParam = functionBlock.GetInputPoint(number) as IInOutParamter;
            if (sdm == null || fbParam == null)
            {
                return base.GetInputOnlineElements(functionBlock, number);
            }
            else if (number == 0)
            {
                // The adapter receives MotionUI as both of its first two arguments, with no
                // speed-position sync.
                return OnlineElementsFactory.MotionTypeToUiData(sdm.MotionIn, fbParam, new MotionUiParameterAdapter(sdm.MotionUI, sdm.MotionUI, SpeedPositionSync.None));
            }

            return base.GetInputOnlineElements(functionBlock, number);
        }

        /// <summary>
        /// Determine if a FE is an error state.
        /// </summary>
        public override bool IsFeInErrorState(IFEBase baseFe)
        {
            var sdm = baseFe as SdmFE;
            if (sdm != null)
            {
                // The error state depends only on whether the diagnostic Info.Error value equals
                // True; elements that are not SdmFE use the base check.
                return sdm.Diagspace.Info.Error.Value == NessyFE.SpeedAndPositionMonitorCommon.Diagspace.SdmDiagspaceInfoErrorValues.True;
            }
            else
            {
                return base.IsFeInErrorState(baseFe);
            }
        }

        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            // Builds a fresh report on each call and returns its list of configured parameter
            // names and values.
            var report = new SdmSimpleReport(functionBlock);
            return report.GetValueList();
        }
    }
}
