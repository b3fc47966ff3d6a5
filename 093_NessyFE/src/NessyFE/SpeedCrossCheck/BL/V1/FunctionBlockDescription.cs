/*
 * Describes a logic-editor function block that wraps an SccFE function element. The constructor
 * fills one block-info object and seeds a default limit on the element. The properties supply the
 * block's name, category and default input/output labels. The overrides build the configuration
 * dialog pages, produce report data, validate and apply parameters taken from upstream blocks,
 * expose online values for the two motion inputs and the motion output, and derive the error
 * state. Each override that needs SccFE data casts the element first; when the cast fails it falls
 * back to the base implementation or does nothing, except the constructor, which throws.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SpeedCrossCheck.Factory;
using NessyFE.SpeedCrossCheck.PlausiChecks;
using NessyFE.SpeedCrossCheck.Report;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedCrossCheckV2.Parameters;

namespace NessyFE.SpeedCrossCheck.BL.V1
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// The single block-info instance created in the constructor; FunctionBlockInfo returns
        /// this same object on every read after refreshing its name and category, so every caller
        /// shares it.
        /// </summary>
        readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            // Assigned first because the revision and function id below are read from it, and
            // LoadDefaultParameterV1 casts it.
            FunctionElement = fe;
            _fbInfo = new FunctionBlockInfo();

            // Only major and minor are kept, so an element version such as 1.2.3 becomes revision
            // 1.2.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = SccResourcePackage.Resources.Bin.SccFeIcon;
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 10;

            // Runs last because it needs FunctionElement; constructing a description for an
            // element that is not an SccFE therefore throws here.
            LoadDefaultParameterV1();
        }

        private void LoadDefaultParameterV1()
        {
            // The cast is the only guard; any other element type makes the method throw rather
            // than skip the default.
            var fe = FunctionElement as SccFE;

            if (fe == null)
            {
                throw new System.Exception("Could not load default parameter, fe ist not an SpeedCrossCheck fe!");
            }

            // Overwrites the first relative speed difference limit with 50 on every construction;
            // it requires RelSpeedDiffLimits to hold at least one entry.
            fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value = 50;
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and sub-name are both set from the same resource string on each read, not
                // in the constructor, so they follow the resources at the time of the call.
                _fbInfo.Name = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName;
                _fbInfo.SubName = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckFunctionBlockName;
                _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var strings = SccResourcePackage.Resources.Strings;

                // Starts from the base layout and relabels it; it requires at least six inputs and
                // two outputs, or the indexing throws. Inputs 0 and 1 keep the activation the base
                // gave them, while inputs 2 to 5 are switched off by default.
                var inOut = base.DefaultInputOutput;
                inOut.Inputs[0].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn1;
                inOut.Inputs[1].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn2;
                inOut.Inputs[2].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn3;
                inOut.Inputs[2].Activated = false;
                inOut.Inputs[3].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn4;
                inOut.Inputs[3].Activated = false;
                inOut.Inputs[4].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn5;
                inOut.Inputs[4].Activated = false;
                inOut.Inputs[5].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckIn6;
                inOut.Inputs[5].Activated = false;

                inOut.Outputs[0].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckOut1;
                inOut.Outputs[1].InOutDescription = strings.cl0NessyFunctionElementsSpeedCrossCheckOut2;
                
                return inOut;
            }
        }

        /// <summary>
        /// Passes a null parent navigation item, so the report and summary pages are inserted at
        /// the dialog's top level.
        /// </summary>
        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            //Create default dialog
            IFunctionBlockConfigDialog retVal = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            //Add function block configuration pages
            AddPagesToDialog(functionBlock, fbInOut, retVal, null, readOnly);

            return retVal;
        }

        /// <summary>
        /// One factory creates every page here and is handed to the dialog for disposal at the end,
        /// so it lives as long as the dialog and must not be disposed by this method.
        /// </summary>
        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            var factory = new FactoryFunctions(functionBlock, fbInOut);

            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), parentNavItem, false, readOnly, false, false);
            
            // The navigation item returned for the summary page becomes the parent of the seven
            // pages inserted below, which appear nested under it in insertion order.
            var mainPage = configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckSummaryPage(), parentNavItem, true, readOnly, false, false);

            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckAdditionalInpusViewPage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckSpeedCompareModePage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckToleranceLimitsPage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckMotionIn2AdvancedPage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSpeedCrossCheckSpeedOutputMotionPage(), mainPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), mainPage, false, readOnly, false, false);

            // Registered only after all pages have been created from the factory, since the dialog
            // disposes it on closing.
            configDialog.AddItemThatShouldDisposeWhileClosing(factory);
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {            
            // A new report is built on each call from the current default input/output labels,
            // using the same arguments as GetConfiguredParameterForReport.
            var report = new SccSimpleReport(functionBlock, DefaultInputOutput, false);
            return report.FeXmlSnipped;
        }

        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, Dorreren.FE.Interfaces.UIParamsReceiveMessage message)
        {
            var scc = feBase as SccFE;
            var retVal = new List<IFunctionBlockPlausibilityResultObject>();
            
            // For a non-SccFE element the result is an empty list, not null; otherwise the motion
            // input results come first, followed by the tolerance limit results.
            if (scc != null)
            {
                retVal.AddRange(PlausiCheckMotionInputs.CheckPlausibility(feBase, message, UnitViewMode.SpeedAndPositions));
                retVal.AddRange(PlausiCheckToleranceLimits.CheckPlausibility(feBase as SccFE));
            }
            
            return retVal;
        }

        /// <summary>
        /// Applies parameters from the blocks connected to inputs 0 and 1 by copying the first
        /// motion-type entry found into InMotion1 or InMotion2. Only input 0 also sets the
        /// element's motion scaling (axis type, position and speed factors). Nothing changes for an
        /// input that is null or has no motion-type entry, or when the element is not an SccFE.
        /// </summary>
        public override void PerformNewUiParameter(IFEBase feBase, Dorreren.FE.Interfaces.UIParamsReceiveMessage message)
        {
            var scc = feBase as SccFE;

            var uiInput1 = message[0];
            var uiInput2 = message[1];

            if (uiInput1 != null)
            {
                if (scc != null)
                {
                    // The search result is copied into a list so it can be counted and indexed;
                    // only the first match is used and any further ones are ignored.
                    List<IFEUIParameter> searchResult = new List<IFEUIParameter>(uiInput1.FindUIParams(NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType.TypeIdValue.Id));
                    NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType motionInData = (searchResult.Count > 0) ? searchResult[0] as NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType : null;

                    if (motionInData != null)
                    {
                        // The scaling is taken field by field from input 0 before its full motion
                        // data is copied into InMotion1.
                        scc.MotionScaling.AxisType.Value = motionInData.MotionScaling.AxisType.Value;
                        scc.MotionScaling.PosFactor.Value = motionInData.MotionScaling.PosFactor.Value;
                        scc.MotionScaling.SpeedFactor.Value = motionInData.MotionScaling.SpeedFactor.Value;

                        motionInData.CopyTo(scc.InMotion1);
                    }
                }
            }

            if (uiInput2 != null)
            {
                if (scc != null)
                {
                    List<IFEUIParameter> searchResult = new List<IFEUIParameter>(uiInput2.FindUIParams(NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType.TypeIdValue.Id));
                    NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType motionInData = (searchResult.Count > 0) ? searchResult[0] as NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType : null;

                    if (motionInData != null)
                    {
                        motionInData.CopyTo(scc.InMotion2);
                    }
                }
            }
        }

        /// <summary>
        /// Input 0 maps to MotionIn1 and input 1 to MotionIn2, each shown through an adapter built
        /// from the element's MotionUI. Other input numbers, non-SccFE elements and points that are
        /// not IInOutParamter fall back to the base implementation.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var scc = functionBlock.FunctionBlockConfiguration.FunctionElementRI as SccFE;
            var inOutParameter = functionBlock.GetInputPoint(number) as IInOutParamter;

            if (scc == null || inOutParameter == null)
            {
                return base.GetInputOnlineElements(functionBlock, number);
            }

            switch (number)
            {
                case 0:
                    var motionAdapter = new MotionUiParameterAdapter(scc.MotionUI, scc.MotionUI);

                    return OnlineElementsFactory.MotionTypeToUiData(scc.MotionIn1, inOutParameter, motionAdapter);
                case 1:
                    motionAdapter = new MotionUiParameterAdapter(scc.MotionUI, scc.MotionUI);

                    return OnlineElementsFactory.MotionTypeToUiData(scc.MotionIn2, inOutParameter, motionAdapter);
                default:
                    return base.GetInputOnlineElements(functionBlock, number);
            }
        }

        public override bool IsFeInErrorState(IFEBase baseFe)
        {
            var sccFe = baseFe as SccFE;

            if (sccFe == null)
            {
                return base.IsFeInErrorState(baseFe);
            }

            // The error state comes only from the diagnostic info error flag; any value other than
            // True counts as no error.
            return sccFe.Diagspace.Info.Error.Value == NessyFE.SpeedCrossCheck.Diagspace.SccDiagspaceInfoErrorValues.True;
        }

        /// <summary>
        /// Only output 0 is mapped, to MotionOut, using the same adapter construction as the
        /// inputs; every other output falls back to the base implementation.
        /// </summary>
        public override IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var scc = functionBlock.FunctionBlockConfiguration.FunctionElementRI as SccFE;
            var inOutParameter = functionBlock.GetOutputPoint(number) as IInOutParamter;

            if (scc == null || inOutParameter == null)
            {
                return base.GetOutputOnlineElements(functionBlock, number);
            }

            switch (number)
            {
                case 0:
                    var motionAdapter = new MotionUiParameterAdapter(scc.MotionUI, scc.MotionUI);

                    return OnlineElementsFactory.MotionTypeToUiData(scc.MotionOut, inOutParameter, motionAdapter);
                default:
                    return base.GetOutputOnlineElements(functionBlock, number);
            }
        }

        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            // Builds a new report on every call with the same arguments as GetReportSnippet, and
            // returns its values as name/value pairs.
            var report = new SccSimpleReport(functionBlock, DefaultInputOutput, false);
            return report.GetValueList();
        }
    }
}
