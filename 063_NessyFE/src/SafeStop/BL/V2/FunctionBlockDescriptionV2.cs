/*
 * Describes a version 2 safe-stop function block to the logic editor: its info record, default
 * input and output labels, configuration dialog pages, report output, plausibility checks and the
 * handling of received UI parameters for the motion input. The constructor binds the function
 * element, resets the slope defaults when that element is an Nfssv2FE, and builds the info record
 * that the FunctionBlockInfo getter later updates. CreateConfigDialog builds the base dialog and
 * then hands it to AddPagesToDialog. The report methods each build a fresh SsSimpleReportV2, and
 * CheckUiParameterValid and PerformNewUiParameter both work on the element as an Nfssv2FE.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SafeStop.PlausiChecks.V2;
using NessyFE.SafeStop.Report;
using NessyFE.SafeStopV2;
using NessyFE.SafeStopV2.Inputs;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUISlopesType;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace NessyFE.SafeStop.BL.V2
{
    public sealed class FunctionBlockDescriptionV2
        : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Built once in the constructor; the FunctionBlockInfo getter changes and returns this
        /// same instance instead of making a new one.
        /// </summary>
        readonly IFunctionBlockInfo _fbInfo;

        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            // Both tests must pass: the configured element must be an Nfssv2FE and the input point
            // must be an IInOutParamter; otherwise the base implementation answers.
            if (functionBlock.FunctionBlockConfiguration.FunctionElementRI is Nfssv2FE fe && functionBlock.GetInputPoint(number) is IInOutParamter inOut)
            {
                switch (number)
                {
                    // Only input 0 gets motion-specific online elements; any other number falls
                    // through to the base call below, even when both tests above passed.
                    case 0:
                        // The adapter receives fe.InMotion1 as both of its first two arguments,
                        // together with SpeedPositionSync.UpdatePosition.
                        return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn, inOut, new ExtendedMotionUiParameterAdapter(fe.InMotion1, fe.InMotion1, SpeedPositionSync.UpdatePosition), null, null);
                }
            }

            return base.GetInputOnlineElements(functionBlock, number);
        }

        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            // Builds the same SsSimpleReportV2 as GetReportSnippet, with the same false flag, but
            // returns its value list instead of the XML snippet.
            return new SsSimpleReportV2(functionBlock, false).GetValueList();
        }

        public FunctionBlockDescriptionV2(IFEBase fe)
        {
            // Must be set first, because the info record built below reads Version and FunctionId
            // from FunctionElement.
            FunctionElement = fe;
            if (FunctionElement is Nfssv2FE safeStop)
            {
                // Both the current slope count and its default become 0; for each slope entry only
                // the defaults are changed, normalized speed to 100 and time to 1000.
                safeStop.SlopesUI.Count.Value = 0;
                safeStop.SlopesUI.Count.DefaultValue = 0;
                foreach (var entry in safeStop.SlopesUI.Slopes.AllElements)
                {
                    entry.NormalizedSpeed.DefaultValue = 100U;
                    entry.TimeValue.DefaultValue = 1000U;
                }
            }
            // Revision keeps only the major and minor parts of the element version, so a version
            // 2.3.1 becomes 2.3.
            _fbInfo = new FunctionBlockInfo
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = SsResourcePackage.Resources.Bin.SsFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 12
            };
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var strings = SsResourcePackage.Resources.Strings;
                // Indexes up to Inputs[8] and Outputs[6], so the base object must supply at least
                // nine inputs and seven outputs.
                var defaultInputOutput = base.DefaultInputOutput;
                defaultInputOutput.Inputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In1;
                defaultInputOutput.Inputs[1].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In2;
                defaultInputOutput.Inputs[2].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In3;
                // Inputs 2, 4, 5, 6, 7 and 8 are switched off by default; inputs 0, 1 and 3 keep
                // whatever activation the base object gave them.
                defaultInputOutput.Inputs[2].Activated = false;
                defaultInputOutput.Inputs[3].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In4;
                defaultInputOutput.Inputs[4].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In5;
                defaultInputOutput.Inputs[4].Activated = false;
                defaultInputOutput.Inputs[5].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In6;
                defaultInputOutput.Inputs[5].Activated = false;
                defaultInputOutput.Inputs[6].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In7;
                defaultInputOutput.Inputs[6].Activated = false;
                defaultInputOutput.Inputs[7].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In8;
                defaultInputOutput.Inputs[7].Activated = false;
                defaultInputOutput.Inputs[8].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopV2In9;
                defaultInputOutput.Inputs[8].Activated = false;
                defaultInputOutput.Outputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut1;
                defaultInputOutput.Outputs[1].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut2;
                defaultInputOutput.Outputs[2].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut3;
                defaultInputOutput.Outputs[3].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut4;
                defaultInputOutput.Outputs[4].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut5;
                defaultInputOutput.Outputs[5].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut6;
                defaultInputOutput.Outputs[6].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut7;
                return defaultInputOutput;
            }
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName are set to the same resource string, and both are reassigned
                // from the current resources on every read.
                _fbInfo.Name = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2;
                _fbInfo.SubName = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2;
                _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            // The factory is handed to the dialog for disposal at the end of this method, so it
            // stays alive for as long as the dialog does.
            var factoryFunctions = new Factory.FactoryFunctionsV2(functionBlock, fbInOut);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateReportPage(), null, false, readOnly, false, false);
            // The units page is the only page inserted with true as the fifth argument; the rest
            // of the pages pass false there.
            configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateUnitsPage(), null, true, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateMocSafeStopSlopePage(), null, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateSafeStopStandstillPage(), null, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateMocRampTypesPage(), null, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, Dorreren.FE.Common.ViewModels.FeUserCommentPageVM.Create(), null, false, readOnly, false, false);
            configDialog.AddItemThatShouldDisposeWhileClosing(factoryFunctions);
        }

        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            // Stays empty when feBase is not an Nfssv2FE, so an empty list is returned instead of
            // null.
            List<IFunctionBlockPlausibilityResultObject> functionBlockPlausibilityResultObjects = new List<IFunctionBlockPlausibilityResultObject>();
            if (feBase is Nfssv2FE safeStop)
            {
                // Only the motion input check uses the received message, the safe-stop input check
                // works on fbInOut, and the slope and stop type checks use only the element.
                functionBlockPlausibilityResultObjects.AddRange(PlausiCheckMotionInputsV2.CheckPlausibility(safeStop, message));
                functionBlockPlausibilityResultObjects.AddRange(PlausiCheckSlopesV2.CheckPlausibility(safeStop));
                functionBlockPlausibilityResultObjects.AddRange(PlausiCheckSafeStopInputsV2.CheckPlausibility(fbInOut));
                functionBlockPlausibilityResultObjects.AddRange(PlausiCheckStopTypes.CheckPlausibility(safeStop));
            }

            return functionBlockPlausibilityResultObjects;
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            IFunctionBlockConfigDialog functionBlockConfigDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            // No parent navigation item is passed, so the pages are added at the dialog's top
            // level.
            AddPagesToDialog(functionBlock, fbInOut, functionBlockConfigDialog, null, readOnly);
            return functionBlockConfigDialog;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return new SsSimpleReportV2(functionBlock, false).FeXmlSnipped;
        }

        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            // Explicit cast, so a feBase that is not an Nfssv2FE throws InvalidCastException here.
            Nfssv2FE safeStop = (Nfssv2FE)feBase;
            // Looks up the motion UI parameter that belongs to MotionIn with the extended motion
            // type id; when none is found the element is left unchanged.
            var uiParameter = message.TryGetUIParam<GlbUI_XMotionType>(safeStop.MotionIn, GlbUI_XMotionType.TypeIdValue.Id);
            if (uiParameter != null)
            {
                // Copies position and speed factors, maximum sample age and wrap-around offset and
                // period into the element's motion scaling.
                safeStop.MotionScaling.Scaling.PosFactor.Value = uiParameter.MotionScaling.Scaling.PosFactor.Value;
                safeStop.MotionScaling.Scaling.SpeedFactor.Value = uiParameter.MotionScaling.Scaling.SpeedFactor.Value;
                safeStop.MotionScaling.MaxSampleAge.Value = uiParameter.MotionScaling.MaxSampleAge.Value;
                safeStop.MotionScaling.WrapAround.Offset.Value = uiParameter.MotionScaling.WrapAround.Offset.Value;
                safeStop.MotionScaling.WrapAround.Period.Value = uiParameter.MotionScaling.WrapAround.Period.Value;
                // Only the wrap-around offset and period are also copied into the UI-side motion
                // scaling; its factors and sample age are not changed here.
                safeStop.MotionUI.MotionScaling.WrapAround.Offset.Value = uiParameter.MotionScaling.WrapAround.Offset.Value;
                safeStop.MotionUI.MotionScaling.WrapAround.Period.Value = uiParameter.MotionScaling.WrapAround.Period.Value;
                // Finally copies the whole received UI parameter into InMotion1, the same object
                // the online elements for input 0 are built from.
                FETypeExtensions.CopyTo(uiParameter, safeStop.InMotion1);
            }
        }
    }
}
