namespace NessyFE.EasyApps.Properties {
    using System;
    
    
    public partial class FE_EasyApps : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            /// <summary>
            /// Every getter in this class follows one pattern. The property name is the same as the
            /// StringsRP.Ids member it passes to GetObject&lt;string&gt;, so renaming a key means
            /// changing both together. Callers bind to the property name, so a rename on one side
            /// only breaks the build or points at another entry.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSpeedEnabledID {
                // The getter stores nothing. Each read asks the package again, so the value is
                // whatever the package returns at that moment. Callers that read it in a loop pay
                // for one lookup per read.
                get {
                    // The base. qualifier always calls the DelegatingResourcePackage
                    // implementation, even if StringsRP or another part of this partial type
                    // overrides or hides GetObject. Keep it if a local GetObject is ever added.
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSpeedEnabledID);
                }
            }
            
            /// <summary>
            /// The two "ToSteep" message keys are read like any other entry. Their spelling must
            /// match the Ids members.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeDrive {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeDrive);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeFooter {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeFooter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimePageTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimePageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimePLC {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimePLC);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeReactionDirections {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeReactionDirections);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeSafetyController {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeSafetyController);
                }
            }
            
            /// <summary>
            /// ReactionTimeValue, ReactionTimeValueHeader and ReactionTimeValueInfoText are three
            /// separate entries. The value text is fetched as a string like the rest, and no number
            /// is read or formatted here.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_ReactionTimeValue {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValue);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeValueHeader {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValueHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeValueInfoText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeValueInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_ReactionTimeWarning {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_ReactionTimeWarning);
                }
            }
            
            /// <summary>
            /// Report entries are fetched the same way as page text. Nothing here tells report
            /// output from on-screen text apart.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport);
                }
            }
            
            /// <summary>
            /// The One/Two footer variants are distinct entries. These getters do not choose
            /// between them by count; they only fetch.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput);
                }
            }
            
            /// <summary>
            /// Input1 and Input2 are two separate keys, not numbered arguments of one formatted
            /// string. Each getter returns exactly one stored entry, and no text is joined here.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeader {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsInfoText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer);
                }
            }
            
            /// <summary>
            /// SlopeSel, SlopeSelMoreThan2 and SlopeSelNone are three independent entries. No
            /// getter here picks one from a selection count, and each returns only its own key.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSpeedDiff {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSpeedDiff);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderTime {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderTime);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid);
                }
            }
            
            /// <summary>
            /// The SpeedMonitoringFooter entries name rules between speeds, but this class only
            /// reads their text. Such checks and their order are not made here.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed);
                }
            }
            
            /// <summary>
            /// The key name keeps "Acquistion" as spelled in its Ids member. Changing only the
            /// property would stop it from compiling against the key.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterServiceSpeedSmallerAsEncoderResolution {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterServiceSpeedSmallerAsEncoderResolution);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig);
                }
            }
            
            /// <summary>
            /// PosWindowDisabled is a separate entry from StandstillConfig. Picking one depends on
            /// state this getter does not read.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameter {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport);
                }
            }
            
            /// <summary>
            /// Default and Individual are two separate value entries for the max reduced speed, and
            /// each getter returns one fixed key.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueDefault {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueDefault);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueIndividual {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedValueIndividual);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedHeader {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameter {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameter);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillHeader {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowWithAWindow {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowWithAWindow);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter);
                }
            }
            
            /// <summary>
            /// The StopRamps keys repeat the suffixes of the SpeedLimitTransitions keys (Per,
            /// RampColumnHeader..., Footer...). They are still separate Ids members, so editing
            /// text or a key in one set does not change the other.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_StopRampsHeader {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsHeader);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsHeaderTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsHeaderTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsInfoText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsInfoText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsPageTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsPageTitle);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsPer {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsPer);
                }
            }
            
            /// <summary>
            /// This getter is the StopRamps counterpart of
            /// SpeedLimitTransitionsRampColumnHeaderSlopeSel. The two can hold different text
            /// because the keys are not shared.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSpeedDiff {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSpeedDiff);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderTime {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderTime);
                }
            }
            
            /// <summary>
            /// The StopRamps deceleration report key carries "Ramp" before "DecelerationReport",
            /// unlike the SpeedLimitTransitions one. Both names must stay exactly as the Ids
            /// members spell them.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs);
                }
            }
            
            /// <summary>
            /// The spelling "Yaxe" here and "Yaxis" in the following keys are kept as they stand.
            /// The property must match its Ids member character for character.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_StopRampsYaxeStopRamp2 {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxeStopRamp2);
                }
            }
            
            /// <summary>
            /// The three StopRamp1 entries (hazard, NoSafeStopping, SafeStop) are separate keys,
            /// and one getter never returns another's text.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1hazard {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1hazard);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1NoSafeStopping {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1NoSafeStopping);
                }
            }
            
            public string cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1SafeStop {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_StopRampsYaxisStopRamp1SafeStop);
                }
            }
            
            /// <summary>
            /// The plausi-check error text is fetched as a plain string, and no placeholders are
            /// filled in here.
            /// </summary>
            public string cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText);
                }
            }
            
            /// <summary>
            /// Keys with the cl0NessyFunctionElements prefix are read from the same StringsRP.Ids
            /// set as the EasyApp keys. The prefix is part of the member name, not a separate
            /// package.
            /// </summary>
            public string cl0NessyFunctionElementsGeneralHeadImageToolTip {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsGeneralHeadImageToolTip);
                }
            }
            
            /// <summary>
            /// The unit text is returned as stored. Any number shown beside it is formatted
            /// elsewhere, not in this getter.
            /// </summary>
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitViewPageTitle {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle);
                }
            }
            
            /// <summary>
            /// This entry and ResultsInTooSmallOrTooLargeValue are fetched only as text. No slope
            /// or range check happens in this class.
            /// </summary>
            public string cl0NessyFunctionElementsIllegalSlopeProfile {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsIllegalSlopeProfile);
                }
            }
            
            public string cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue {
                get {
                    return base.GetObject<string>(StringsRP.Ids.cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue);
                }
            }
        }
    }
}
