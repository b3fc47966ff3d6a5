/*
 * Provides the configuration logic for a stationary-machine easy application built from exactly
 * five function blocks, each identified by a generated id. Before building its dialog, the class
 * checks that the supplied blocks are exactly the expected five, then puts them into a fixed order
 * so that positions 0 to 4 always hold the same kinds of block. It uses that order to build a tree
 * of configuration pages through a factory. Separate message-handling overrides validate UI
 * parameters, toggle expert mode and copy incoming motion and encoder data into the
 * stationary-machine function element. Two instance fields carry encoder resolutions from one
 * PerformNewUiParameter call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lib.ResourceManagement.WpfExtensions;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Views;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.EasyApps.EasyApplications.BaseApp;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.Factory;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.Report;
using NessyFE.SafeStop;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedDirMon;
using NessyFE.SsiEncoder;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    internal sealed class StationaryMachineApp : BaseEasyApp
    {
        /// <summary>
        /// Maps each required generated id to a label. GetSortedList and CheckFeListConsistency
        /// both read the keys by position, and the indexes used in CreateEasyAppDialog assume the
        /// keys come back in the order they are listed here: index 0 SpeedCheck, 1 BoolToUi8, 2
        /// SafeStop, 3 SpeedDirMon, 4 Ui8ToBool.
        /// </summary>
        private readonly Dictionary<uint, string> _expectedFeList;

        public StationaryMachineApp() : base("00000001-0000-0000-0000-000000000080")
        {
            _expectedFeList = new Dictionary<uint, string>
            {
                { 990456903u, "SpeedCheck_sm"},
                { 933953448u, "BoolToUi8_sm"},
                { 3878457918u, "SafeStop_sm"},
                { 823541733u, "SpeedDirMon_sm"},
                { 2139248118u, "Ui8ToBool_sm"},
            };
        }

        /// <summary>
        /// Returns null without building anything if the block list fails the consistency check.
        /// Otherwise it relies on the base dialog and adds pages beneath it. The in/out parameters
        /// of all five blocks feed the app page and the app-parameter overview. Only blocks 0, 3
        /// and 2 get their own detail pages.
        /// </summary>
        public override EasyAppResultObject CreateEasyAppDialog(IFunctionBlockGroup functionBlockGroup, IList<IFunctionBlock> functionBlockList, bool readOnly, bool addDebugPagesInDebugMode)
        {
            if (!CheckFeListConsistency(functionBlockList))
                return null;

            // GetSortedList is lazy, so ToArray runs the five lookups once. Because the
            // consistency check passed, none of the five entries is null.
            var fbList = GetSortedList(functionBlockList).ToArray();
            var easyAppResultObject = base.CreateEasyAppDialog(functionBlockGroup, functionBlockList, readOnly, addDebugPagesInDebugMode);
            var configDialog = easyAppResultObject.ConfigDialog;

            // The `as` casts give null if a block's element is not of the expected type. The
            // factory pages receive these values unchanged.
            var sccFe = fbList[0].FunctionBlockConfiguration.TempFunctionElementRI as SccFE;
            var sdmFe = fbList[3].FunctionBlockConfiguration.TempFunctionElementRI as SdmFE;
            var safeStopFe = fbList[2].FunctionBlockConfiguration.TempFunctionElementRI as SSFE;

            var fbInOutSpeedCheck = easyAppResultObject.GetInOutParameterFromFe(fbList[0]);
            var fbInOutSpeedDir = easyAppResultObject.GetInOutParameterFromFe(fbList[3]);
            var fbInOutSafeStop = easyAppResultObject.GetInOutParameterFromFe(fbList[2]);
            var fbInOutBoolUi8 = easyAppResultObject.GetInOutParameterFromFe(fbList[1]);
            var fbInOutUi8Bool = easyAppResultObject.GetInOutParameterFromFe(fbList[4]);

            var factory = new FactoryFunctions(functionBlockGroup);

            // The fourth argument is the parent page. The app page is inserted with a null parent,
            // and the overview and report pages hang under it. Leaf pages hang under their
            // overview and are inserted with false where overviews use true.
            var pageApp = configDialog.InsertConfigPage(null, null, factory.CreateStationaryMachinePage(sccFe, 
                fbInOutSpeedCheck, sdmFe, fbInOutSpeedDir, safeStopFe, fbInOutSafeStop, fbInOutBoolUi8, fbInOutUi8Bool), null, true, readOnly);
            var pageMachineParameterOverview = configDialog.InsertConfigPage(null, null, factory.CreateMachineParameterOverviewPage(), pageApp, true, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateMachineParameterPage(), pageMachineParameterOverview, false, readOnly);
            var pageAppParameterOverview = configDialog.InsertConfigPage(null, null, factory.CreateAppParameterOverviewPage(sccFe,
                fbInOutSpeedCheck, sdmFe, fbInOutSpeedDir, safeStopFe, fbInOutSafeStop, fbInOutBoolUi8, fbInOutUi8Bool), pageApp, true, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateEncoderPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateAutomaticErrorResetPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateSpeedMonitoringPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateReactionTimePage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateSpeedLimitTransitionsPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateStopRampsPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateEdmPage(), pageAppParameterOverview, false, readOnly);
            configDialog.InsertConfigPage(null, null, factory.CreateMocSpeedCrossCheckReportPage(), pageApp, false, readOnly);
            // Hands the factory to the dialog so it is disposed when the dialog closes, rather
            // than when this method returns.
            configDialog.AddItemThatShouldDisposeWhileClosing(factory);
            var pageFbParameterOverview = configDialog.InsertConfigPage(null, null, factory.CreateFbParameterOverviewPage(), pageApp, true, readOnly);

            // Each of the three detail sections starts with a placeholder page titled by the
            // block's user comment. The block's own description then adds its parameter pages
            // beneath that placeholder, so the placeholder must be inserted first to serve as
            // their parent.
            var pageSpeedCheck = configDialog.InsertConfigPage(null, null, new Dorreren.FE.Common.ViewModels.DummyPageViewModel(fbList[0].UserComment)
            {
                HeadImage = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedCrossCheck.ToBitmapSource(),
                HeadImagePopup = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedCrossCheck_ToolTip.ToBitmapSource(),
            }, pageFbParameterOverview, false, readOnly);
            fbList[0].Description.AddPagesToDialog(fbList[0], fbInOutSpeedCheck, easyAppResultObject.ConfigDialog, pageSpeedCheck, readOnly);

            var pageSpeedDir = configDialog.InsertConfigPage(null, null, new Dorreren.FE.Common.ViewModels.DummyPageViewModel(fbList[3].UserComment)
            {
                HeadImage = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon.ToBitmapSource(),
                HeadImagePopup = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon_ToolTip.ToBitmapSource(),
            }, pageFbParameterOverview, false, readOnly);
            fbList[3].Description.AddPagesToDialog(fbList[3], fbInOutSpeedDir, easyAppResultObject.ConfigDialog, pageSpeedDir, readOnly);

            var pageSafeStop = configDialog.InsertConfigPage(null, null, new Dorreren.FE.Common.ViewModels.DummyPageViewModel(fbList[2].UserComment)
            {
                HeadImage = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSafeStop.ToBitmapSource(),
                HeadImagePopup = EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSafeStop_ToolTip.ToBitmapSource(),
            }, pageFbParameterOverview, false, readOnly);
            fbList[2].Description.AddPagesToDialog(fbList[2], fbInOutSafeStop, easyAppResultObject.ConfigDialog, pageSafeStop, readOnly);

            return easyAppResultObject;
        }

        /// <summary>
        /// Builds a new stationary-machine element wrapped in a new parameter object on every read,
        /// so callers never share an instance.
        /// </summary>
        public override IFunctionBlockParameter DefaultParameter
        {
            get
            {
                var smFe = new NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE();

                var easyAppParameter = new FunctionBlockParameter(); 
                easyAppParameter.FunctionElementRI = smFe;
                return easyAppParameter;
            }
        }

        #region Private Methods

        /// <summary>
        /// Yields one block per expected id, in key order, picking the first block whose generated
        /// id matches. A block whose id is not in the table is never yielded, and a missing id
        /// yields null.
        /// </summary>
        private IEnumerable<IFunctionBlock> GetSortedList(IList<IFunctionBlock> feList)
        {
            var expectedIDList = _expectedFeList.Keys.ToArray();
            yield return feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(expectedIDList[0]));
            yield return feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(expectedIDList[1]));
            yield return feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(expectedIDList[2]));
            yield return feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(expectedIDList[3]));
            yield return feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(expectedIDList[4]));
        }

        /// <summary>
        /// Passes only when the list has exactly as many blocks as the table and every expected id
        /// is found. Because the five keys are distinct and the counts match, this means each block
        /// matches exactly one id. For example, a list of five that holds SpeedCheck twice and
        /// lacks SafeStop fails on the SafeStop id. An empty list fails the count test at once.
        /// </summary>
        private bool CheckFeListConsistency(IList<IFunctionBlock> feList)
        {
            if (!_expectedFeList.Count.Equals(feList.Count))
                return false;
            for (var i = 0; i < _expectedFeList.Count; i++)
            {
                // Rebuilds the key array on each pass. This works because the dictionary is never
                // changed after construction, so the order stays stable.
                var feId = _expectedFeList.Keys.ToArray()[i];
                if (feList.FirstOrDefault(fe => ((IFEBase)fe.FunctionBlockConfiguration.FunctionElementRI).GeneratedId.Equals(feId)) == null)
                    return false;
            }
            return true;
        }

        #endregion

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Returns a fresh info object on every read.
                return new FunctionBlockInfo();
            }
        }

        /// <summary>
        /// Both report methods build a new SmSimpleReport for the given block with the same false
        /// flag. The snippet and the value list therefore come from separate but identically
        /// configured report objects.
        /// </summary>
        public override String GetReportSnippet(IFunctionBlock functionBlock)
        {
            var report = new SmSimpleReport(functionBlock, false);

            return report.FeXmlSnipped;
        }

        public override System.Collections.Specialized.NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            var report = new SmSimpleReport(functionBlock, false);

            return report.GetValueList();
        }

        #region New messaging implementation

        /// <summary>
        /// Returns an empty list when the element is not a stationary-machine element. Otherwise
        /// the results of the motion-input, encoder, slope, stop-ramp, speed-monitoring and
        /// machine-parameter checks are appended in that order.
        /// </summary>
        public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            var easyAppStationaryMachineFe = feBase as NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE;
            var list = new List<IFunctionBlockPlausibilityResultObject>();
            if (easyAppStationaryMachineFe != null)
            {
                // The four stop-ramp decelerations and the four slope decelerations are passed as
                // arrays in index order 1 to 4. The slope checks receive them by position.
                var decelerationTypes = new List<FENumericType<uint>>
                {
                    easyAppStationaryMachineFe.Parameters.StopRampsDeceleration1,
                    easyAppStationaryMachineFe.Parameters.StopRampsDeceleration2,
                    easyAppStationaryMachineFe.Parameters.StopRampsDeceleration3,
                    easyAppStationaryMachineFe.Parameters.StopRampsDeceleration4,
                };
                var slopeTypes = new List<FENumericType<uint>>
                {
                    easyAppStationaryMachineFe.Parameters.SlopeDeceleration1,
                    easyAppStationaryMachineFe.Parameters.SlopeDeceleration2,
                    easyAppStationaryMachineFe.Parameters.SlopeDeceleration3,
                    easyAppStationaryMachineFe.Parameters.SlopeDeceleration4
                };

                list.AddRange(PlausiCheckMotionInputs.CheckPlausibility(feBase, message, UnitViewMode.SpeedAndPositions));
                list.AddRange(PlausiCheckMotionInputs.CheckConnectedEncoderType(easyAppStationaryMachineFe));
                list.AddRange(PlausiCheckMotionInputs.CheckEncoderAcquisitionResolution(easyAppStationaryMachineFe));
                list.AddRange(PlausiCheckSlopes.CheckPlausibilitySpeedLimitTransitions(easyAppStationaryMachineFe, slopeTypes.ToArray()));
                list.AddRange(PlausiCheckSlopes.CheckPlausibilityStopRamps(easyAppStationaryMachineFe, decelerationTypes.ToArray()));
                list.AddRange(PlausiCheckSpeedMonitoring.CheckPlausibilitySpeedMonitoring(easyAppStationaryMachineFe));
                list.AddRange(PlausiCheckMachineParameters.CheckPlausibilityMachineParameters(easyAppStationaryMachineFe));
            }
            return list;
        }

        /// <summary>
        /// Does nothing for elements of any other type.
        /// </summary>
        public override void SetExpertMode(IFEBase feBase, Boolean isExpertMode)
        {
            var easyAppStationaryMachineFe = feBase as NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE;
            if (easyAppStationaryMachineFe == null)
                return;

            easyAppStationaryMachineFe.Parameters.ExpertMode.Value = isExpertMode;
        }

        public override Boolean GetExpertMode(IFEBase feBase)
        {
            var easyAppStationaryMachineFe = feBase as NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE;
            // Reports expert mode as on for any element that is not a stationary-machine element.
            // A mismatched or null element therefore yields true, not false.
            return easyAppStationaryMachineFe == null || easyAppStationaryMachineFe.Parameters.ExpertMode.Value;
        }

        /// <summary>
        /// Message slots 0 and 1 carry the data for motion inputs 1 and 2. Each slot is handled on
        /// its own, and a null slot leaves that input's motion, encoder type and stored resolution
        /// unchanged.
        /// </summary>
        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            var easyAppStationaryMachineFe = feBase as NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE;
            var receivedUiParams0 = message[0];
            var receivedUiParams1 = message[1];
            if (easyAppStationaryMachineFe == null)
                return;

            if (receivedUiParams0 != null)
            {
                var glbUiMotionTypes = receivedUiParams0.FindUIParams(GlbUI_MotionType.TypeIdValue.Id).ToList();
                // Only the first motion-type entry is copied. If none is present, the element's
                // motion input is left as it was.
                var uiMotionType = glbUiMotionTypes.Count > 0 ? glbUiMotionTypes[0] as GlbUI_MotionType : null;
                uiMotionType?.CopyTo(easyAppStationaryMachineFe.MotionIn1);

                if (receivedUiParams0.SourceOutput != null)
                {
                    // The encoder setting becomes Ssi only when the source element is an SsiFE,
                    // and Other for any other source. It is updated only when a source output
                    // exists.
                    easyAppStationaryMachineFe.Parameters.ConnectedEncoder1.Value = receivedUiParams0.SourceOutput.FE is SsiFE ? GlbUI_ParametersConnectedEncoder1Values.Ssi : GlbUI_ParametersConnectedEncoder1Values.Other;
                    var speedAccRes = receivedUiParams0.FindUIParams(GlbUI_SpeedAcquisitionResolutionType.TypeIdValue.Id).ToList();
                    if (speedAccRes.Count > 0 && speedAccRes[0] is GlbUI_SpeedAcquisitionResolutionType speed1AccResType)
                    {
                        // Kept in a field rather than a local so that a later message without slot
                        // 0 still contributes this input's last known value to the maximum below.
                        _encoderInput1SpeedAcquisitionRes = speed1AccResType.RoundedValue.Value;
                    }
                }
            }
            if (receivedUiParams1 != null)
            {
                var glbUiMotionTypes = receivedUiParams1.FindUIParams(GlbUI_MotionType.TypeIdValue.Id).ToList();
                var uiMotionType = glbUiMotionTypes.Count > 0 ? glbUiMotionTypes[0] as GlbUI_MotionType : null;
                uiMotionType?.CopyTo(easyAppStationaryMachineFe.MotionIn2);

                if (receivedUiParams1.SourceOutput != null)
                {
                    easyAppStationaryMachineFe.Parameters.ConnectedEncoder2.Value = receivedUiParams1.SourceOutput.FE is SsiFE ? GlbUI_ParametersConnectedEncoder2Values.Ssi : GlbUI_ParametersConnectedEncoder2Values.Other;
                    var speedAccRes = receivedUiParams1.FindUIParams(GlbUI_SpeedAcquisitionResolutionType.TypeIdValue.Id).ToList();
                    if (speedAccRes.Count > 0 && speedAccRes[0] is GlbUI_SpeedAcquisitionResolutionType speed2AccResType)
                    {
                        _encoderInput2SpeedAcquisitionRes = speed2AccResType.RoundedValue.Value;
                    }
                }
            }
            // Always stores the larger of the two resolutions, even when neither slot was present.
            // For example, 0.5 from input 1 and the default 1.0 from input 2 gives 1.0, and 2.0
            // with 1.0 gives 2.0.
            easyAppStationaryMachineFe.Parameters.ConnectedSpeedAquesitionResolution.Value = Math.Max(_encoderInput1SpeedAcquisitionRes, _encoderInput2SpeedAcquisitionRes);
        }
        #endregion

        /// <summary>
        /// Last resolution received for each encoder input. Both start at 1.0 and live as long as
        /// this app instance, so values persist across messages.
        /// </summary>
        private double _encoderInput1SpeedAcquisitionRes = 1.0;
        private double _encoderInput2SpeedAcquisitionRes = 1.0;
    }
}
