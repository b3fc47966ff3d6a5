namespace NessyFE.SafeStop.Properties
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using lib.ResourceManagement;
    
    

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_03000 : DelegatingResourcePackage, IDisposable
    {
        public StringsRP Strings { get; private set; }

        public BinRP Bin { get; private set; }

        public FE_03000(IResourcePackage resourcePackage)
                 : base(resourcePackage)
        {
            this.Strings = new StringsRP(resourcePackage);
            this.Bin = new BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }

    #region -------------------------------------- Strings ---------------------

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StringsRP : DelegatingResourcePackage
    {
        public StringsRP(IResourcePackage resourcePackage)
                 : base(resourcePackage)
        {
        }

        [Conditional("DEBUG")]
        public static void AssertValidId(string resourceId) 
        {
            AllIds.Any(id => id == resourceId);
        }

        public string cl0DorrerenFunctionElementsGeneralEaCommentPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaCommentPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralEaInfoPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaInfoPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralParameter { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralParameter); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralUnitMilliSecond { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralUnitViewPositions { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions); }
        }
        
        public string cl0DorrerenFunctionElementsGeneralUnitViewUnits { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseErrorStateInfo { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseErrorStateInfo); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopFunctionBlockName { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopFunctionBlockName); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn3 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn3); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn4 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn4); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn5 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn5); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn6 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn6); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn7 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn7); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn8 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn8); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopIn9 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopIn9); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopInputSop2ResetParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopInputSop2ResetParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut3 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut3); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut4 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut4); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut5 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut5); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut6 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut6); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOut7 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOut7); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopOverviewInfoText { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopOverviewInfoText); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopPageTitleV2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopPageTitleV2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelayToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelayToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistent { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistent); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentCancel { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentCancel); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentConfirm { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentConfirm); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogExternalStopConditionImageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogExternalStopConditionImageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogSpeedLimitMonitoringImageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogSpeedLimitMonitoringImageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAcceleration { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAcceleration); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAccelerationToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAccelerationToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedAquisitionDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedAquisitionDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedOvershoot { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedOvershoot); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStartSpeed { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStartSpeed); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingDistance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingDistance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingTime { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingTime); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlope { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlope); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopePer { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopePer); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartOffset { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartOffset); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopTriggerDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopTriggerDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSel { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSel); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeSpeed { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeSpeed); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeTime { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeTime); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeValue { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeValue); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterBrakeEnableOffDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterBrakeEnableOffDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterOneSelectedRampInput { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterOneSelectedRampInput); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterRampInfo { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterRampInfo); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2Reset { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2Reset); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopInactive { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopInactive); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopOneInput { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopOneInput); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopTwoInputs { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopTwoInputs); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterSlopeDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSlopeDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterTorqueEnableOffDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterTorqueEnableOffDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeFooterTwoSelectedRampInputs { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterTwoSelectedRampInputs); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopePageInfoText { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopePageInfoText); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopePageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopePageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopePerMs { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopePerMs); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRamp { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRamp1Per { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp1Per); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRamp2Per { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp2Per); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRamp3Per { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp3Per); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRamp4Per { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp4Per); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeRampCountParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeRampCountParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParamToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParamToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParam { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParam); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParamToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParamToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffsetToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffsetToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSpeedLimitOverlayYAxis { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSpeedLimitOverlayYAxis); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisAmpOff { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisAmpOff); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisBreakEnable { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisBreakEnable); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisStandstill { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisStandstill); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisTorqueEnable { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisTorqueEnable); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In3 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In3); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In4 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In4); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In5 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In5); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In6 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In6); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In7 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In7); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In8 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In8); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2In9 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2In9); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageMonitoringToleranceHeadline { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageMonitoringToleranceHeadline); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelay { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelay); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelayToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelayToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffset { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffset); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffsetToolTip { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffsetToolTip); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageRampStartHeadline { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageRampStartHeadline); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigHeadline { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigHeadline); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReduction { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReduction); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReductionDuration { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReductionDuration); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithSpeedFilterDistance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithSpeedFilterDistance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillPosWindow { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillPosWindow); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillSpeedTolerance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillSpeedTolerance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageHeadlineStandstill { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageHeadlineStandstill); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillPosWindow { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillPosWindow); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType1 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType1); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType2 { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType2); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStandstill { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStandstill); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStopReset { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStopReset); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputInhibitMotionFlagsReactionEnabled { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputInhibitMotionFlagsReactionEnabled); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputResetEnabled { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputResetEnabled); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageParamStandstillPosWindow { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageParamStandstillPosWindow); }
        }
        
        public string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle { 
            get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle); }
        }
        

        public static IEnumerable<string> AllIds 
        {
            get 
            {
                yield return Ids.cl0DorrerenFunctionElementsGeneralEaCommentPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsGeneralEaInfoPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsGeneralParameter;
                yield return Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
                yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions;
                yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseErrorStateInfo;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopFunctionBlockName;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn3;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn4;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn5;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn6;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn7;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn8;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopIn9;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopInputSop2ResetParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut3;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut4;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut5;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut6;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOut7;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopOverviewInfoText;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopPageTitleV2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelayToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistent;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentCancel;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentConfirm;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogExternalStopConditionImageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogSpeedLimitMonitoringImageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAcceleration;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAccelerationToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedAquisitionDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedOvershoot;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStartSpeed;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingDistance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingTime;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlope;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopePer;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartOffset;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopTriggerDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSel;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeSpeed;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeTime;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeValue;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterBrakeEnableOffDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterOneSelectedRampInput;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterRampInfo;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2Reset;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopInactive;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopOneInput;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopTwoInputs;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterSlopeDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterTorqueEnableOffDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeFooterTwoSelectedRampInputs;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopePageInfoText;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopePageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopePerMs;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp1Per;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp2Per;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp3Per;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRamp4Per;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeRampCountParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParamToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParam;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParamToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffsetToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSpeedLimitOverlayYAxis;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisAmpOff;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisBreakEnable;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisStandstill;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisTorqueEnable;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In3;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In4;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In5;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In6;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In7;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In8;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2In9;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageMonitoringToleranceHeadline;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelay;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelayToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffset;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffsetToolTip;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageRampStartHeadline;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigHeadline;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReduction;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReductionDuration;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithSpeedFilterDistance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillPosWindow;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillSpeedTolerance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageHeadlineStandstill;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillPosWindow;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType1;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType2;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStandstill;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStopReset;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputInhibitMotionFlagsReactionEnabled;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputResetEnabled;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageParamStandstillPosWindow;
                yield return Ids.cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle;
            }
        }
    
        public static class Ids {
            public static string cl0DorrerenFunctionElementsGeneralEaCommentPageTitle
            {
                get { return "cl0DorrerenFunctionElementsGeneralEaCommentPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralEaInfoPageTitle
            {
                get { return "cl0DorrerenFunctionElementsGeneralEaInfoPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralParameter
            {
                get { return "cl0DorrerenFunctionElementsGeneralParameter"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralUnitMilliSecond
            {
                get { return "cl0DorrerenFunctionElementsGeneralUnitMilliSecond"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle
            {
                get { return "cl0DorrerenFunctionElementsGeneralUnitViewPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralUnitViewPositions
            {
                get { return "cl0DorrerenFunctionElementsGeneralUnitViewPositions"; }
            }
            
            public static string cl0DorrerenFunctionElementsGeneralUnitViewUnits
            {
                get { return "cl0DorrerenFunctionElementsGeneralUnitViewUnits"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseErrorStateInfo
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseErrorStateInfo"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitAllOff"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStandstill2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopSlope"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitStopslopeDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForEnable"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger
            {
                get { return "cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimitWaitForTrigger"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopFunctionBlockName
            {
                get { return "cl0DorrerenFunctionElementsSafeStopFunctionBlockName"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopFunctionBlockNameV2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn3
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn3"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn4
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn4"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn5
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn5"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn6
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn6"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn7
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn7"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn8
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn8"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopIn9
            {
                get { return "cl0DorrerenFunctionElementsSafeStopIn9"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopInputSop2ResetParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopInputSop2ResetParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut3
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut3"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut4
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut4"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut5
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut5"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut6
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut6"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOut7
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOut7"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOverviewHeaderLine"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopOverviewInfoText
            {
                get { return "cl0DorrerenFunctionElementsSafeStopOverviewInfoText"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopPageTitleV2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopPageTitleV2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelayInfo"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelayToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelayToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo
            {
                get { return "cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelayInfo"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistent
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistent"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentCancel
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentCancel"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentConfirm
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentConfirm"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogExternalStopConditionImageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogExternalStopConditionImageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogSpeedLimitMonitoringImageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogSpeedLimitMonitoringImageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentDialogTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAcceleration
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAcceleration"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAccelerationToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentMaxExpectedAccelerationToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedAquisitionDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedAquisitionDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedOvershoot
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentSpeedOvershoot"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStartSpeed
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStartSpeed"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingDistance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingDistance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingTime
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStoppingTime"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlope
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlope"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopePer
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopePer"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartOffset
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopSlopeStartOffset"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopTriggerDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeAssistentStopTriggerDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSel
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSel"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelNone"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelOne"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderSlopeSelTwo"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeSpeed
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeSpeed"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeTime
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeTime"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeValue
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeColumnHeaderStopSlopeValue"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterBrakeEnableOffDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterBrakeEnableOffDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterOneSelectedRampInput
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterOneSelectedRampInput"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterRampInfo
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterRampInfo"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2Reset
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2Reset"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStop2ResetParam2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopInactive
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopInactive"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopOneInput
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopOneInput"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopTwoInputs
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSafeStopTwoInputs"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterSlopeDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterSlopeDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterTorqueEnableOffDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterTorqueEnableOffDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeFooterTwoSelectedRampInputs
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeFooterTwoSelectedRampInputs"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopePageInfoText
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopePageInfoText"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopePageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopePageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopePerMs
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopePerMs"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRamp
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRamp"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRamp1Per
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRamp1Per"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRamp2Per
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRamp2Per"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRamp3Per
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRamp3Per"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRamp4Per
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRamp4Per"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeRampCountParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeRampCountParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParamToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStop1InputsParamToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParam
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParam"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParamToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStop2InputsParamToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffsetToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffsetToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSpeedLimitOverlayYAxis
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSpeedLimitOverlayYAxis"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSummaryViewPageDeceleration"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSummaryViewPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisAmpOff
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisAmpOff"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisBreakEnable
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisBreakEnable"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisStandstill
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisStandstill"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisTorqueEnable
            {
                get { return "cl0DorrerenFunctionElementsSafeStopSwitchOffDelaysOverlayYAxisTorqueEnable"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In3
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In3"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In4
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In4"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In5
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In5"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In6
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In6"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In7
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In7"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In8
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In8"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2In9
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2In9"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageMonitoringToleranceHeadline
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageMonitoringToleranceHeadline"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelay
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelay"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelayToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampDelayToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffset
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffset"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffsetToolTip
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageParamRampSpeedOffsetToolTip"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageRampStartHeadline
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageRampStartHeadline"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigHeadline
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigHeadline"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReduction
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReduction"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReductionDuration
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2SlopePageSlopeConfigLegendSpeedReductionDuration"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithSpeedFilterDistance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithSpeedFilterDistance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillPosWindow
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillPosWindow"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillSpeedTolerance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageCheckboxWithStandstillSpeedTolerance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageHeadlineStandstill
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageHeadlineStandstill"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillPosWindow
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillPosWindow"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StandstillPageTitle"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType1
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType1"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType2
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineSafeStopType2"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStandstill
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStandstill"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStopReset
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageHeadlineStopReset"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputInhibitMotionFlagsReactionEnabled
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputInhibitMotionFlagsReactionEnabled"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputResetEnabled
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageInputResetEnabled"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageParamStandstillPosWindow
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageParamStandstillPosWindow"; }
            }
            
            public static string cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle
            {
                get { return "cl0DorrerenFunctionElementsSafeStopV2StopTypesPageTitle"; }
            }
        }
    }
    #endregion
    #region -------------------------------------- Bin ------------------------

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class BinRP : CachingResourcePackage
    {
        public BinRP(IResourcePackage resourcePackage)
                 : base(resourcePackage)
        {
        }

        [Conditional("DEBUG")]
        public static void AssertValidId(string resourceId) 
        {
            AllIds.Any(id => id == resourceId);
        }

        public System.Drawing.Bitmap SsFeIcon { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SsFeIcon); }
        }
        
        public System.Drawing.Bitmap SsInfo { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SsInfo); }
        }
        
        public System.Drawing.Bitmap StoppingDistanceAssi { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.StoppingDistanceAssi); }
        }
        
        public System.Drawing.Bitmap StoppingTimeAssi { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.StoppingTimeAssi); }
        }
        
        public System.Drawing.Bitmap StopSlopeAssi { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.StopSlopeAssi); }
        }
        
        public System.Drawing.Bitmap SsWarning { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SsWarning); }
        }
        
        public System.Drawing.Bitmap StopSlope_Einstellungen01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.StopSlope_Einstellungen01); }
        }
        
        public System.Drawing.Bitmap StopSlope_Einstellungen_Tooltip01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.StopSlope_Einstellungen_Tooltip01); }
        }
        
        public System.Drawing.Bitmap SwitchOffDelays01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SwitchOffDelays01); }
        }
        
        public System.Drawing.Bitmap SwitchOffDelays_Tooltip01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SwitchOffDelays_Tooltip01); }
        }
        
        public System.Drawing.Bitmap ExternalStopCondition_im_Assistent01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.ExternalStopCondition_im_Assistent01); }
        }
        
        public System.Drawing.Bitmap ExternalStopCondition_im_Assistent_Tooltip01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.ExternalStopCondition_im_Assistent_Tooltip01); }
        }
        
        public System.Drawing.Bitmap SpeedLimitMonitoring_im_Assistenten01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SpeedLimitMonitoring_im_Assistenten01); }
        }
        
        public System.Drawing.Bitmap SpeedLimitMonitoring_im_Assistenten_Tooltip01 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SpeedLimitMonitoring_im_Assistenten_Tooltip01); }
        }
        
        public System.Drawing.Bitmap SafeStopV2RampInitialPreview { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SafeStopV2RampInitialPreview); }
        }
        
        public System.Drawing.Bitmap SafeStopV2Type1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SafeStopV2Type1); }
        }
        
        public System.Drawing.Bitmap SafeStopV2Type2 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.SafeStopV2Type2); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Sequence_StopRamp_Large { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop1_Large { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop2_Large { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Sequence_StopRamp_Small { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Small); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop1_Small { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Small); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop2_Small { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Small); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1); }
        }
        
        public System.Drawing.Bitmap NF03000_V2_SafeStop_Sequence_StopRamp_Large1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large1); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop1_Large1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large1); }
        }
        
        public System.Drawing.Bitmap NF03000_Vx_SafeStop_Sequence_Stop2_Large1 { 
            get { return GetCachedObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large1); }
        }
        

        public System.Drawing.Bitmap UncachedSsFeIcon() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SsFeIcon); 
        }
        
        public System.Drawing.Bitmap UncachedSsInfo() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SsInfo); 
        }
        
        public System.Drawing.Bitmap UncachedStoppingDistanceAssi() { 
            return GetObject<System.Drawing.Bitmap>(Ids.StoppingDistanceAssi); 
        }
        
        public System.Drawing.Bitmap UncachedStoppingTimeAssi() { 
            return GetObject<System.Drawing.Bitmap>(Ids.StoppingTimeAssi); 
        }
        
        public System.Drawing.Bitmap UncachedStopSlopeAssi() { 
            return GetObject<System.Drawing.Bitmap>(Ids.StopSlopeAssi); 
        }
        
        public System.Drawing.Bitmap UncachedSsWarning() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SsWarning); 
        }
        
        public System.Drawing.Bitmap UncachedStopSlope_Einstellungen01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.StopSlope_Einstellungen01); 
        }
        
        public System.Drawing.Bitmap UncachedStopSlope_Einstellungen_Tooltip01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.StopSlope_Einstellungen_Tooltip01); 
        }
        
        public System.Drawing.Bitmap UncachedSwitchOffDelays01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SwitchOffDelays01); 
        }
        
        public System.Drawing.Bitmap UncachedSwitchOffDelays_Tooltip01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SwitchOffDelays_Tooltip01); 
        }
        
        public System.Drawing.Bitmap UncachedExternalStopCondition_im_Assistent01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.ExternalStopCondition_im_Assistent01); 
        }
        
        public System.Drawing.Bitmap UncachedExternalStopCondition_im_Assistent_Tooltip01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.ExternalStopCondition_im_Assistent_Tooltip01); 
        }
        
        public System.Drawing.Bitmap UncachedSpeedLimitMonitoring_im_Assistenten01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SpeedLimitMonitoring_im_Assistenten01); 
        }
        
        public System.Drawing.Bitmap UncachedSpeedLimitMonitoring_im_Assistenten_Tooltip01() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SpeedLimitMonitoring_im_Assistenten_Tooltip01); 
        }
        
        public System.Drawing.Bitmap UncachedSafeStopV2RampInitialPreview() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SafeStopV2RampInitialPreview); 
        }
        
        public System.Drawing.Bitmap UncachedSafeStopV2Type1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SafeStopV2Type1); 
        }
        
        public System.Drawing.Bitmap UncachedSafeStopV2Type2() { 
            return GetObject<System.Drawing.Bitmap>(Ids.SafeStopV2Type2); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Sequence_StopRamp_Large() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop1_Large() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop2_Large() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Sequence_StopRamp_Small() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Small); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop1_Small() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Small); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop2_Small() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Small); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_V2_SafeStop_Sequence_StopRamp_Large1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large1); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop1_Large1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large1); 
        }
        
        public System.Drawing.Bitmap UncachedNF03000_Vx_SafeStop_Sequence_Stop2_Large1() { 
            return GetObject<System.Drawing.Bitmap>(Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large1); 
        }
        

        public static IEnumerable<string> AllIds 
        {
            get 
            {
                yield return Ids.SsFeIcon;
                yield return Ids.SsInfo;
                yield return Ids.StoppingDistanceAssi;
                yield return Ids.StoppingTimeAssi;
                yield return Ids.StopSlopeAssi;
                yield return Ids.SsWarning;
                yield return Ids.StopSlope_Einstellungen01;
                yield return Ids.StopSlope_Einstellungen_Tooltip01;
                yield return Ids.SwitchOffDelays01;
                yield return Ids.SwitchOffDelays_Tooltip01;
                yield return Ids.ExternalStopCondition_im_Assistent01;
                yield return Ids.ExternalStopCondition_im_Assistent_Tooltip01;
                yield return Ids.SpeedLimitMonitoring_im_Assistenten01;
                yield return Ids.SpeedLimitMonitoring_im_Assistenten_Tooltip01;
                yield return Ids.SafeStopV2RampInitialPreview;
                yield return Ids.SafeStopV2Type1;
                yield return Ids.SafeStopV2Type2;
                yield return Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large;
                yield return Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large;
                yield return Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large;
                yield return Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small;
                yield return Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small;
                yield return Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Small;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Small;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Small;
                yield return Ids.NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1;
                yield return Ids.NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1;
                yield return Ids.NF03000_V2_SafeStop_Sequence_StopRamp_Large1;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop1_Large1;
                yield return Ids.NF03000_Vx_SafeStop_Sequence_Stop2_Large1;
            }
        }

        public static class Ids 
        {
            public static string SsFeIcon
            {
                get { return "SsFeIcon"; }
            }

            public static string SsInfo
            {
                get { return "SsInfo"; }
            }

            public static string StoppingDistanceAssi
            {
                get { return "StoppingDistanceAssi"; }
            }

            public static string StoppingTimeAssi
            {
                get { return "StoppingTimeAssi"; }
            }

            public static string StopSlopeAssi
            {
                get { return "StopSlopeAssi"; }
            }

            public static string SsWarning
            {
                get { return "SsWarning"; }
            }

            public static string StopSlope_Einstellungen01
            {
                get { return "StopSlope_Einstellungen01"; }
            }

            public static string StopSlope_Einstellungen_Tooltip01
            {
                get { return "StopSlope_Einstellungen_Tooltip01"; }
            }

            public static string SwitchOffDelays01
            {
                get { return "SwitchOffDelays01"; }
            }

            public static string SwitchOffDelays_Tooltip01
            {
                get { return "SwitchOffDelays_Tooltip01"; }
            }

            public static string ExternalStopCondition_im_Assistent01
            {
                get { return "ExternalStopCondition_im_Assistent01"; }
            }

            public static string ExternalStopCondition_im_Assistent_Tooltip01
            {
                get { return "ExternalStopCondition_im_Assistent_Tooltip01"; }
            }

            public static string SpeedLimitMonitoring_im_Assistenten01
            {
                get { return "SpeedLimitMonitoring_im_Assistenten01"; }
            }

            public static string SpeedLimitMonitoring_im_Assistenten_Tooltip01
            {
                get { return "SpeedLimitMonitoring_im_Assistenten_Tooltip01"; }
            }

            public static string SafeStopV2RampInitialPreview
            {
                get { return "SafeStopV2RampInitialPreview"; }
            }

            public static string SafeStopV2Type1
            {
                get { return "SafeStopV2Type1"; }
            }

            public static string SafeStopV2Type2
            {
                get { return "SafeStopV2Type2"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large
            {
                get { return "NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large
            {
                get { return "NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large"; }
            }

            public static string NF03000_V2_SafeStop_Sequence_StopRamp_Large
            {
                get { return "NF03000_V2_SafeStop_Sequence_StopRamp_Large"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop1_Large
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop1_Large"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop2_Large
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop2_Large"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small
            {
                get { return "NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Small"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small
            {
                get { return "NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Small"; }
            }

            public static string NF03000_V2_SafeStop_Sequence_StopRamp_Small
            {
                get { return "NF03000_V2_SafeStop_Sequence_StopRamp_Small"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop1_Small
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop1_Small"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop2_Small
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop2_Small"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1
            {
                get { return "NF03000_V2_SafeStop_Parameter_SpeedFilterDistance_Large1"; }
            }

            public static string NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1
            {
                get { return "NF03000_V2_SafeStop_Parameter_StandstillSpeed_and_StandstillPosition_Large1"; }
            }

            public static string NF03000_V2_SafeStop_Sequence_StopRamp_Large1
            {
                get { return "NF03000_V2_SafeStop_Sequence_StopRamp_Large1"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop1_Large1
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop1_Large1"; }
            }

            public static string NF03000_Vx_SafeStop_Sequence_Stop2_Large1
            {
                get { return "NF03000_Vx_SafeStop_Sequence_Stop2_Large1"; }
            }
        }
    }
    #endregion
    }
}
