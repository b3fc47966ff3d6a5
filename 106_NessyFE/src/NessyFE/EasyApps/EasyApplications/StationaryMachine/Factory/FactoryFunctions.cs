/*
 * Builds the configuration pages, their footers and the rule sets for the stationary machine
 * application element. The constructor creates two motion adapters and the machine parameter and
 * units pages once. Those two pages are handed out again on every request, and the units page and
 * the adapters are released in Dispose. Every other Create method builds a fresh page on each
 * call. CreateStationaryMachinePage or CreateAppParameterOverviewPage records the names of the
 * three linked elements, which later pages show as tooltip heads, so one of them has to run before
 * those pages are created.
 */
namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Factory
{
    #region Using-Directives

    using System;
    using NessyFE.EasyAppStationaryMachine;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Scc;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sdm;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sm;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Ss;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.Report;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels;
    using NessyFE.EasyApps.Properties;
    using NessyFE.SafeStop;
    using NessyFE.SpeedCrossCheck.V1;
    using NessyFE.SpeedDirMon;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.Factory;
    using Dorreren.FE.Common.FooterData;
    using Dorreren.FE.Common.ViewModels;

    #endregion

    internal class FactoryFunctions : BaseFactoryFunctions
    {
        /// <summary>
        /// The element this factory works on, taken from the base's FeRI; every page, footer and
        /// business-logic object built here reads it.
        /// </summary>
        private readonly EasyAppStationaryMachineFE _fe;
        private readonly UnitVM _unitsVM;
        private readonly SmMachineParameterVM _machineParamVM;
        /// <summary>
        /// Names of the linked elements, set by CreateStationaryMachinePage or
        /// CreateAppParameterOverviewPage and null until one of them runs; the tooltip heads of
        /// later pages read them.
        /// </summary>
        private string _ssFEName;
        private string _sccFEName;
        private string _sdmFEName;
        /// <summary>
        /// Adapter built over MotionUI alone, whereas _motion pairs MotionUI with MotionIn1; both
        /// are shared by the machine parameter page and the units page.
        /// </summary>
        private readonly MotionUiParameterAdapter _referenceMotion;
        private readonly MotionUiParameterAdapter _motion;

        public FactoryFunctions(IFunctionBlock functionElement)
            : base(functionElement)
        {
            // FeRI must be an EasyAppStationaryMachineFE; otherwise the as cast gives null and
            // building the adapters below throws.
            _fe = FeRI as EasyAppStationaryMachineFE;
            _referenceMotion = new MotionUiParameterAdapter(_fe.MotionUI, _fe.MotionUI, SpeedPositionSync.UpdateSpeed);
            _motion = new MotionUiParameterAdapter(_fe.MotionUI, _fe.MotionIn1, SpeedPositionSync.UpdateSpeed);
            // Built once and returned as the same instance by every CreateMachineParameterPage
            // call, so its state lasts as long as the factory.
            _machineParamVM = new SmMachineParameterVM(_fe, _motion, _referenceMotion)
            {
                FooterProvider = new MachineParameterFooter(_fe)
            };
            // The units page shows the same adapters as the machine parameter page's unit footer.
            _unitsVM = new UnitVM(_motion, _referenceMotion, UnitViewMode.SpeedAndPositions, false);
        }

        /// <summary>
        /// The units page and the motion adapters are owned by this factory and released here, after the base cleanup.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            // The units page is released before the adapters it was constructed with.
            _unitsVM.Dispose();
            _referenceMotion.Dispose();
            _motion.Dispose();
        }

        public IFunctionBlockConfigPage CreateStationaryMachinePage(SccFE sccFE, IFunctionBlockInOutParamter sccInOutParamter, SdmFE sdmFE, IFunctionBlockInOutParamter sdmInOutParamter, SSFE ssFE, IFunctionBlockInOutParamter ssInOutParamter, IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool)
        {
            // Remembered so that pages created afterwards can show these names as tooltip heads; a
            // later call with other elements replaces them.
            _ssFEName = ssFE.Name;
            _sccFEName = sccFE.Name;
            _sdmFEName = sdmFE.Name;

            // Each footer gets its own new business-logic object, so none of them shares that
            // object with the footers of the overview page or of the single pages.
            return new SmStationaryMachineVM(_fe, sccFE, sccInOutParamter, sdmFE, sdmInOutParamter, ssFE, ssInOutParamter, boolToUnitInOutParameter, tempInOutUintToBool)
            {
                MachineParameterFooter = new MachineParameterFooter(_fe),
                EncoderFooter = new EncoderFooter(_fe),
                AutoResetFooter = new AutomaticErrorResetFooter(_fe),
                ReactionTimeFooter = new ReactionTimeFooter(_fe),
                SpeedLimitTransFooter = new SpeedLimitTransitionsFooter(new SmSpeedLimitTransitionsBL(_fe), _fe),
                StopRampsFooter = new StopRampsFooter(new SmStopRampsBL(_fe), _fe),
                SpeedMonitoringFooter = new SpeedMonitoringFooter(new SmSpeedMonitoringBL(_fe, null), _fe)
            };
        }

        public IFunctionBlockConfigPage CreateMachineParameterOverviewPage()
        {
            return new SmMachineParameterOverviewVM(_fe);
        }

        public IFunctionBlockConfigPage CreateAppParameterOverviewPage(SccFE sccFE, IFunctionBlockInOutParamter sccInOutParamter, SdmFE sdmFE, IFunctionBlockInOutParamter sdmInOutParamter, SSFE ssFE, IFunctionBlockInOutParamter ssInOutParamter, IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool)
        {
            // Same name capture as in CreateStationaryMachinePage; whichever of the two ran last
            // decides the names the later pages show.
            _ssFEName = ssFE.Name;
            _sccFEName = sccFE.Name;
            _sdmFEName = sdmFE.Name;

            return new SmAppParameterOverviewVM()
            {
                EncoderFooter = new EncoderFooter(_fe),
                AutoResetFooter = new AutomaticErrorResetFooter(_fe),
                ReactionTimeFooter = new ReactionTimeFooter(_fe),
                SpeedLimitTransFooter = new SpeedLimitTransitionsFooter(new SmSpeedLimitTransitionsBL(_fe), _fe),
                StopRampsFooter = new StopRampsFooter(new SmStopRampsBL(_fe), _fe),
                SpeedMonitoringFooter = new SpeedMonitoringFooter(new SmSpeedMonitoringBL(_fe, null), _fe)
            };
        }

        public IFunctionBlockConfigPage CreateFbParameterOverviewPage()
        {
            return new SmFbParameterOverviewVM();
        }

        public IFunctionBlockConfigPage CreateEncoderPage()
        {
            return new SmEncoderVM(_fe)
            {
                FooterProvider = new EncoderFooter(_fe)
            };
        }

        /// <summary>
        /// Returns the page built in the constructor rather than a new one, so every caller
        /// receives the same instance.
        /// </summary>
        public IFunctionBlockConfigPage CreateMachineParameterPage()
        {
            return _machineParamVM;
        }

        /// <summary>
        /// The tooltip head is the captured scc element name, which is still null if neither
        /// capturing method has run.
        /// </summary>
        public IFunctionBlockConfigPage CreateAutomaticErrorResetPage()
        {
            return new SmAutomaticErrorResetVM(_fe)
            {
                ToolTipHeadImage = _sccFEName,
                FooterProvider = new AutomaticErrorResetFooter(_fe)
            };
        }

        public IFunctionBlockConfigPage CreateSpeedMonitoringPage()
        {
            return new SmSpeedMonitoringVM(_fe)
            {
                ToolTipHeadImage = _sdmFEName
            };
        }

        /// <summary>
        /// The tooltip head joins two captured names: for example, names SS1 and SDM1 give "SS1,
        /// SDM1", and before any capture it is just a comma and a space.
        /// </summary>
        public IFunctionBlockConfigPage CreateReactionTimePage()
        {
            return new SmReactionTimeVM(_fe)
            {
                ToolTipHeadImage = $"{_ssFEName}, {_sdmFEName}",
                FooterProvider = new ReactionTimeFooter(_fe)
            };
        }

        public IFunctionBlockConfigPage CreateSpeedLimitTransitionsPage()
        {
            return new SmSpeedLimitTransitionsVM(_fe)
            {
                ToolTipHeadImage = _sdmFEName
            };
        }

        public IFunctionBlockConfigPage CreateStopRampsPage()
        {
            return new SmStopRampsVM(_fe)
            {
                ToolTipHeadImage = _ssFEName
            };
        }

        /// <summary>
        /// Unlike the other pages, the tooltip head here is a fixed text rather than a captured
        /// element name.
        /// </summary>
        public IFunctionBlockConfigPage CreateEdmPage()
        {
            return new SmEdmVM(_fe)
            {
                ToolTipHeadImage = "EDMs"
            };
        }

        /// <summary>
        /// Same instance on each call, sharing its adapters with the machine parameter page.
        /// </summary>
        public IFunctionBlockConfigPage CreateUnitsPage()
        {
            return _unitsVM;
        }

        public IFunctionBlockConfigPage CreateMocSpeedCrossCheckReportPage()
        {
            return new FeReportVM(true, false)
            {
                FeReport = new SmSimpleReport(FunctionBlock, true)
            };
        }

        /// <summary>
        /// Each BuildUp method is static and keeps no reference to what it returns, so the caller
        /// owns the rule set and has to dispose it.
        /// </summary>
        public static IDisposable BuildUpSccRules(EasyAppStationaryMachineFE appStationaryMachineFE, SccFE sccFE, IFunctionBlockInOutParamter inOutParamter)
        {
            return new SccRuleSet(appStationaryMachineFE, sccFE, inOutParamter);
        }

        public static IDisposable BuildUpSdmRules(EasyAppStationaryMachineFE appStationaryMachineFE, SdmFE sdmFE, IFunctionBlockInOutParamter inOutParamter, IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool)
        {
            return new SdmRuleSet(appStationaryMachineFE, sdmFE, inOutParamter,boolToUnitInOutParameter,tempInOutUintToBool);
        }

        public static IDisposable BuildUpSsRules(EasyAppStationaryMachineFE appStationaryMachineFE, SSFE ssFE, IFunctionBlockInOutParamter inOutParamter)
        {
            return new SsRuleSet(appStationaryMachineFE, ssFE, inOutParamter);
        }

        /// <summary>
        /// Unlike the other three, this rule set is built from the application element alone.
        /// </summary>
        public static IDisposable BuildUpSmRules(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            return new SmRuleSet(appStationaryMachineFE);
        }
    }
}
