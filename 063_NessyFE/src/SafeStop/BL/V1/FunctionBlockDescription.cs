/*
 * Describes the safe stop function element to the logic editor. The constructor resets the slope
 * list defaults on the element and builds a block info record once. The properties then supply the
 * localized name and the default input and output labels, with some inputs switched off. The
 * remaining overrides build the configuration dialog pages, run plausibility checks, take motion
 * scaling from incoming UI parameters, supply online elements for the motion input, report the
 * diagnostic error state and build report output through SsSimpleReport.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SafeStop.Factory;
using NessyFE.SafeStop.PlausiChecks;
using NessyFE.SafeStop.PlausiChecks.V1;
using NessyFE.SafeStop.Report;
using NessyFE.SafeStop.ViewModels;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.DMonUISlopesType;
using System.Collections.Generic;
using System.Collections.Specialized;
using NessyFE.SafeStop.Inputs;
using NessyFE.SafeStop.Diagspace;

namespace NessyFE.SafeStop.BL.V1
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Created and filled once in the constructor; the FunctionBlockInfo getter only refreshes
        /// its name fields and motion category on each read.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            // Clear the MOCStopSlopeMonitoring array data (only once after creation)
            var ssfe = FunctionElement as SSFE;
            // When the element is not an SSFE, the slope reset is skipped but the block info is
            // still built.
            if (ssfe != null) {
                // Value and default count are both zeroed so the slope list starts empty, yet
                // every entry in AllElements still gets its defaults, so entries added later start
                // at speed 100 and time 1000.
                ssfe.SlopesUI.Count.Value = 0;
                ssfe.SlopesUI.Count.DefaultValue = 0;
                foreach (GlbUI_SlopesSlopesEntryType feSlopesSlopesEntryType in ssfe.SlopesUI.Slopes.AllElements) {
                    feSlopesSlopesEntryType.NormalizedSpeed.DefaultValue = 100;
                    feSlopesSlopesEntryType.TimeValue.DefaultValue = 1000;
                }
            }

            _fbInfo = new FunctionBlockInfo();
            // Only major and minor are kept, so an element version of 1.2.3 gives a revision of
            // 1.2.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;

            _fbInfo.Icon = SsResourcePackage.Resources.Bin.SsFeIcon;

            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 12;
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName are reassigned from the resource strings on every read and
                // share the same string.
                _fbInfo.Name = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopFunctionBlockName;
                _fbInfo.SubName = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopFunctionBlockName;
                _fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var strings = SsResourcePackage.Resources.Strings;
                // Indexing assumes the base set has at least nine inputs and five outputs. Inputs
                // 3, 5, 6, 7 and 8 start deactivated, so by default input 2 is on and 3 off, and
                // input 4 is on and 5 off. SafeStopBL reads these pairs back as choice 1 for both
                // safe stop selections, with the reset on input 8 off.
                IFunctionBlockInOutParamter result = base.DefaultInputOutput;
                result.Inputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn1;
                result.Inputs[1].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn2;
                result.Inputs[2].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn3;
                result.Inputs[3].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn4;
                result.Inputs[3].Activated = false;
                result.Inputs[4].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn5;
                result.Inputs[5].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn6;
                result.Inputs[5].Activated = false;
                result.Inputs[6].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn7;
                result.Inputs[6].Activated = false;
                result.Inputs[7].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn8;
                result.Inputs[7].Activated = false;
                result.Inputs[8].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopIn9;
                result.Inputs[8].Activated = false;

                result.Outputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut1;
                result.Outputs[1].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut2;
                result.Outputs[2].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut3;
                result.Outputs[3].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut4;
                result.Outputs[4].InOutDescription = strings.cl0DorrerenFunctionElementsSafeStopOut5;
                return result;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            // Passing a null parent navigation item to AddPagesToDialog puts the report and
            // summary pages at the top level of the dialog.
            IFunctionBlockConfigDialog configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            AddPagesToDialog(functionBlock, fbInOut, configDialog, null, readOnly);

            return configDialog;
        }

        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            // One factory serves every page and is handed to the dialog at the end, so it is
            // disposed when the dialog closes rather than here.
            FactoryFunctions factory = new FactoryFunctions(functionBlock, fbInOut);
            
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), parentNavItem, false, readOnly, false, false);
            
            // The object returned for the summary page is used as the parent of the units, slope,
            // switch-off delay and comment pages, so those pages nest beneath it.
            object configurationPage = configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSafeStopSummaryPage(), parentNavItem, true, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(), configurationPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSafeStopSlopePage(), configurationPage, false, readOnly, false, false);
            configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocSwitchOffDelaysPage(), configurationPage, false, readOnly, false, false);

            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), configurationPage, false, readOnly, false, false);
            configDialog.AddItemThatShouldDisposeWhileClosing(factory);
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // A new report is built on every call; GetConfiguredParameterForReport uses the same
            // constructor arguments to return the value list instead of the XML snippet.
            return new SsSimpleReport(functionBlock, false).FeXmlSnipped;
        }

        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            // A non-SSFE element yields an empty list. Otherwise the results are appended in a
            // fixed order: motion inputs checked in speed-only mode, then slopes, then the safe
            // stop input activation.
            List<IFunctionBlockPlausibilityResultObject> retValue = new List<IFunctionBlockPlausibilityResultObject>();

            var ssFe = feBase as SSFE;
            if (ssFe != null)
            {
                retValue.AddRange(PlausiCheckMotionInputs.CheckPlausibility(ssFe, message, Dorreren.FE.Common.BL.UnitViewMode.OnlySpeed));
                retValue.AddRange(PlausiCheckSlopes.CheckPlausibility(ssFe));

                retValue.AddRange(PlausiCheckSafeStopInputs.CheckPlausibility(fbInOut));
            }

            return retValue;
        }

        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            // A direct cast, unlike the other overrides, so a non-SSFE element throws here instead
            // of falling back to the base class.
            var ssFe = (SSFE)feBase;

            // When this yields null, the element is left unchanged.
            var mion = message.TryGetUIParam<GlbUI_MotionType>(ssFe.MotionIn, GlbUI_MotionType.TypeIdValue.Id);
            if (mion != null) 
            {
                // The scaling fields are copied into the element's own MotionScaling before the
                // whole motion data is copied into InMotion1.
                ssFe.MotionScaling.AxisType.Value = mion.MotionScaling.AxisType.Value;
                ssFe.MotionScaling.PosFactor.Value = mion.MotionScaling.PosFactor.Value;
                ssFe.MotionScaling.SpeedFactor.Value = mion.MotionScaling.SpeedFactor.Value;

                mion.CopyTo(ssFe.InMotion1);
            }
        }

        /// <summary>
        /// Returns all online elements of the certain input
        /// </summary>
        /// <param name="functionBlock">Function element</param>
        /// <param name="number">ID of function block input</param>
        /// <returns>All input online elements</returns>
        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var ssfe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as SSFE;
            var iFunctionBlockInput = functionBlock.GetInputPoint(number) as IInOutParamter;
            if (ssfe != null && iFunctionBlockInput != null)
            {
                // Only input 0 gets motion online elements, built from MotionIn with MotionUI
                // passed as both adapter sources. Other inputs, and elements that are not SSFE,
                // fall through to the base implementation.
                if (number == 0)
                    return OnlineElementsFactory.MotionTypeToUiData(
                        ssfe.MotionIn,
                        iFunctionBlockInput,
                        new MotionUiParameterAdapter(ssfe.MotionUI, ssfe.MotionUI, SpeedPositionSync.None),
                        null,
                        null);
            }

            return base.GetInputOnlineElements(functionBlock, number);
        }

        public override bool IsFeInErrorState(IFEBase baseFe)
        {
            var fe = baseFe as SSFE;
            if (fe == null)
            {
                return base.IsFeInErrorState(baseFe);
            }

            // Error is reported only when the diagnostic info value equals Error; any other value
            // counts as no error.
            return fe.Diagspace.Info.Error.Value == SSDiagspaceInfoErrorValues.Error;
        }

        public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            return new SsSimpleReport(functionBlock, false).GetValueList();
        }
    }
}
