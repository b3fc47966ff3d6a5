#pragma warning disable 1591

namespace NessyFE.EasyApps.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FE_EasyApps : global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable {
    
        // ReSharper disable once InconsistentNaming
        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            /// <summary>
            ///   Returns all the known string resource IDs.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<global::System.String> AllIds {
                // This getter is an iterator, so nothing runs until a caller enumerates it. Each
                // new enumeration restarts at the first yield and the sequence is never cached. A
                // full pass yields 192 IDs, and each step calls the matching Ids getter to get its
                // value. Because those getters return constant literals, two passes always produce
                // the same strings in the same order. LINQ calls such as Count() walk the whole
                // sequence every time they are made.
                get {
                    // The entries run in name order with case ignored, and a new ID should be
                    // slotted in the same way. For example, RampeSlope sorts before
                    // RampPlausiMessage because e comes before p, although an ordinal comparison
                    // would put the capital P first. The single cl0AppGen entry leads the list
                    // because A sorts before E.
                    yield return StringsRP.Ids.cl0AppGenLeEditorOkButton;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AppParameterOverviewPageInfoText;
                    // The entries from here to the AutomaticErrorResetWithout line share the
                    // AutomaticErrorReset prefix. The With and Without footers interleave by their
                    // next letter as WithErrorReaction, WithoutErrorReaction, WithoutParameter and
                    // WithParameter, because o sorts before p once case is ignored.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetWarningText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeAbsoluteSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeInhibitInput;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeSpeedDifferenceStatus;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterSsiEncoderNeededForEnabling;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithDelayText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutDelayText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayOfMotion2Activated;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_CompSignalPropDelayValueInfoText;
                    // The three EdmPageInfoText IDs come in the order plain, 1 and 2. A name that
                    // is a prefix of a longer name sorts first, and the digit 1 sorts before 2.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EdmHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText1;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EdmPageInfoText2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EdmPageTitle;
                    // The Encoder IDs split into a Footer set and a Page set, and Footer comes
                    // first because F sorts before P. EncoderPageHeaderText follows the
                    // EncoderPageEncoders entries because E sorts before H.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText1;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText3;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageEncodersOfTheMachine;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_EncoderPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageInfoText;
                    // Four numbered slider IDs close the LoadConditionCount group. Under this
                    // ordering a Slider10Info name would land before Slider1Info, because the
                    // character 0 sorts ahead of i.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider1Info;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider2Info;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider3Info;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider4Info;
                    // The MachineParameter group is the largest block here. Its Footer entries
                    // come before the OverviewPage entries, which come before the Page entries,
                    // following the letters F, O and P. Inside MechanicalCouplingElastic, the
                    // DiagrammLegend pair precedes SwingingUp because D sorts before S.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlack;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlue;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlack;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlue;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlack;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlue;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeLinear;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeRotatory;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPagePositions;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPagePositionsDescriptions;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageUnits;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_MachineParameterPageUnitsDescription;
                    // The bare OverviewPage ID comes before its longer variants because it is a
                    // prefix of each of them.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_OverviewPage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_OverviewPageEncoderChangedMessage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_OverviewPageHeaderText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle;
                    // The Ramp entries and the RampsForSpeedLimitTransition entries interleave by
                    // their next characters in the order Rampe, RampP, RampsF, RampSp, RampT.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampPlausiMessage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Move;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Number;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSlopeActive;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSpeedEnabledID;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage;
                    // In the ReactionTime group, PageTitle precedes PLC because a sorts before l
                    // once case is ignored. An ordinal comparison would put PLC first.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeDrive;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeFooter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimePageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimePLC;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeReactionDirections;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeSafetyController;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValue;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValueHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValueInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeWarning;
                    // The SpeedLimitTransitions block mirrors the StopRamps block below it. Both
                    // carry a deceleration report, footers for one, two and numbered selected ramp
                    // inputs, a slope config text, Per and the same five RampColumnHeader entries.
                    // StopRamps files its report and footers under a Ramp prefix, so they sort
                    // after its column headers instead of before its Header.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSpeedDiff;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderTime;
                    // The SpeedMonitoring entries start with ten Footer IDs, followed by
                    // HeaderTitle. Next come the MaxReducedSpeed and ReducedSpeed parameters, each
                    // followed by its Report twin, and the Standstill entries close the group.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterServiceSpeedSmallerAsEncoderResolution;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueDefault;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueIndividual;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameter;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowWithAWindow;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter;
                    // The last four StopRamps IDs use both the Yaxe and the Yaxis spellings as
                    // they stand. Yaxe sorts first because e comes before i, which is why the ramp
                    // 2 entry precedes the three ramp 1 entries.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsHeader;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsHeaderTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsInfoText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsPageTitle;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsPer;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSpeedDiff;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderTime;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxeStopRamp2;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1hazard;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1NoSafeStopping;
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1SafeStop;
                    // This is the last ID with the cl0EasyApp_StationaryMachine_ prefix. The five
                    // IDs after it use the cl0NessyFunctionElements prefix and come last because N
                    // sorts after E.
                    yield return StringsRP.Ids.cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsGeneralHeadImageToolTip;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle;
                    yield return StringsRP.Ids.cl0NessyFunctionElementsIllegalSlopeProfile;
                    // The iterator ends after this yield, so enumeration reports no more items. A
                    // later enumeration starts again at cl0AppGenLeEditorOkButton.
                    yield return StringsRP.Ids.cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue;
                }
            }
            
            /// <summary>
            ///   Package of IDs for StringsRP.
            /// </summary>
            public static partial class Ids {

                /// <summary>
                /// The getter returns a string literal equal to the property name, so the value
                /// doubles as the resource key. Literals are interned, so every call hands back the
                /// same string instance without allocating.
                /// </summary>
                public static global::System.String cl0AppGenLeEditorOkButton {
                    get {
                        return "cl0AppGenLeEditorOkButton";
                    }
                }

                /// <summary>
                /// The property name and its returned literal must change together. If the property
                /// were renamed and the literal left alone, AllIds would still yield the old key
                /// text.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AppParameterOverviewPage {
                    get {
                        return "cl0EasyApp_StationaryMachine_AppParameterOverviewPage";
                    }
                }

                /// <summary>
                /// This value is the third one yielded by AllIds. Because it is a constant, a
                /// caller may keep it and compare it with ordinal string equality and get the same
                /// result on every call.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText";
                    }
                }

                /// <summary>
                /// HeaderTitle follows HeaderText in AllIds because the letters after Header
                /// compare as e before i.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle";
                    }
                }

                /// <summary>
                /// The property is static and read-only and has no backing field. Nothing needs
                /// initialising first, and the Ids members may be read in any order.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AppParameterOverviewPageInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AppParameterOverviewPageInfoText";
                    }
                }

                /// <summary>
                /// This ID and AutomaticErrorResetIndependentOnAbsoluteSpeed differ right after the
                /// prefix. D sorts well before I, so AllIds yields this one early and the
                /// Independent one only after the Header entries.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetDependOnAbsoluteSpeed";
                    }
                }

                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableInfoText";
                    }
                }

                /// <summary>
                /// As with every Ids member, the value is the name itself. A lookup that used a
                /// different spelling or case would not equal this key under ordinal comparison.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetEnableText";
                    }
                }

                /// <summary>
                /// FooterDepending and FooterIndependent are yielded back to back in AllIds,
                /// because no other Footer name falls between D and I.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterDepending";
                    }
                }

                /// <summary>
                /// This key is the partner of FooterDepending. Both are plain literals, so nothing
                /// ties the pair together except their shared prefix.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterIndependent";
                    }
                }

                /// <summary>
                /// WithErrorReaction sorts ahead of WithoutErrorReaction because e comes before o
                /// after the shared With prefix.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithErrorReaction";
                    }
                }

                /// <summary>
                /// This is the Without form of the error-reaction footer pair. It is yielded
                /// directly after its With partner and before WithoutParameter, because E sorts
                /// before P.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutErrorReaction";
                    }
                }

                /// <summary>
                /// WithoutParameter precedes WithParameter in AllIds even though it is longer,
                /// because o sorts before p when case is ignored. An ordinal comparison would put
                /// the capital P first.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithoutParameter";
                    }
                }

                /// <summary>
                /// This is the last member of Ids here, and its value is its own name. AllIds
                /// yields it between WithoutParameter and the AutomaticErrorResetHeaderText entry.
                /// </summary>
                public static global::System.String cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetFooterWithParameter";
                    }
                }

            }
        }
    }
}

#pragma warning restore 1591
