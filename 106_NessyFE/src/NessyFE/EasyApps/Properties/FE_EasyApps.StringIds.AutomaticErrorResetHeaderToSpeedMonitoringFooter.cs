namespace NessyFE.EasyApps.Properties {
    using System;
    
    
    public partial class FE_EasyApps : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        public partial class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            public static partial class Ids {
                /// <summary>
                /// Each getter returns a string literal that is exactly its own property name, so a
                /// caller gets the key text without spelling it out. The name and the literal have
                /// to change together. Renaming only the property keeps handing out the old key,
                /// and editing only the literal makes the member name differ from the key it
                /// yields.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText {
                    get {
                        // This is a property and not a const, so the literal is read from this
                        // assembly when the getter runs. A changed value therefore reaches callers
                        // built against an older build, whereas a const would have been copied
                        // into them at compile time.
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderText";
                    }
                }
                /// <summary>
                /// These ids keep no backing field and no state. Reading any of them has no side
                /// effect and never yields null or an empty string, because every getter returns a
                /// fixed non-empty literal.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetIndependentOnAbsoluteSpeed";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetWarningText {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetWarningText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetWithout";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeAbsoluteSpeed {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeAbsoluteSpeed";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeInhibitInput {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeInhibitInput";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeSpeedDifferenceStatus {
                    get {
                        return "cl0EasyApp_StationaryMachine_AutomaticErrorResetYaxeSpeedDifferenceStatus";
                    }
                }
                /// <summary>
                /// The entries are ordered by name with case ignored, so "WithoutParameter" sorts
                /// before "WithParameter" because 'o' comes before 'p'. Insert a new id where that
                /// order puts it.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterSsiEncoderNeededForEnabling {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterSsiEncoderNeededForEnabling";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithDelayText {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithDelayText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutDelayText {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutDelayText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutParameter {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithoutParameter";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithParameter {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayFooterWithParameter";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayHeader {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayHeader";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayOfMotion2Activated {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayOfMotion2Activated";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_CompSignalPropDelayValueInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_CompSignalPropDelayValueInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EdmHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_EdmHeaderTitle";
                    }
                }
                /// <summary>
                /// The unsuffixed key and the keys ending in 1 and 2 are three separate strings.
                /// The plain one does not stand in for either numbered one.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_EdmPageInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_EdmPageInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EdmPageInfoText1 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EdmPageInfoText1";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EdmPageInfoText2 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EdmPageInfoText2";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EdmPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_EdmPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoder1InfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoder2InfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeErrorText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeLinear";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderMotionTypeRotatory";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderNotConnected";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderOnlyOneEncoderConnected";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderOther";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderFooterEncoderSsi";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder1";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersEncoder2";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText1 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText1";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText2 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText2";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText3 {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersHelpText3";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersNotConnected";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageEncodersOfTheMachine {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageEncodersOfTheMachine";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageHeaderText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_EncoderPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_EncoderPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage {
                    get {
                        return "cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountHeader {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountHeader";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider1Info {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider1Info";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider2Info {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider2Info";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider3Info {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider3Info";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider4Info {
                    get {
                        return "cl0EasyApp_StationaryMachine_LoadConditionCountRampCountSlider4Info";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingElastic";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingStatic";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterCouplingTypeIncompatible";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElastic";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterParameterElasticSwingingUp";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterFooterParameterStatic";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterOverviewPage {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterOverviewPage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterOverviewPageInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterOverviewPageInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageHeaderText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElastic";
                    }
                }
                /// <summary>
                /// The legend keys come in Black and Blue pairs, one pair each for Elastic,
                /// ElasticSwingingUp and Inelastic. Choosing a legend text takes both the coupling
                /// variant and the colour.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlack {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlack";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlue {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticDiagrammLegendBlue";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUp";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlack {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlack";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlue {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingElasticSwingingUpDiagrammLegendBlue";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelastic";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlack {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlack";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlue {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingInelasticDiagrammLegendBlue";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalCouplingText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMechanicalDelay";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeLinear {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeLinear";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeRotatory {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeRotatory";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageMotionTypeText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPagePositions {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPagePositions";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPagePositionsDescriptions {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPagePositionsDescriptions";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageUnits {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageUnits";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_MachineParameterPageUnitsDescription {
                    get {
                        return "cl0EasyApp_StationaryMachine_MachineParameterPageUnitsDescription";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_OverviewPage {
                    get {
                        return "cl0EasyApp_StationaryMachine_OverviewPage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_OverviewPageEncoderChangedMessage {
                    get {
                        return "cl0EasyApp_StationaryMachine_OverviewPageEncoderChangedMessage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_OverviewPageHeaderText {
                    get {
                        return "cl0EasyApp_StationaryMachine_OverviewPageHeaderText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_OverviewPageHeaderTitle";
                    }
                }
                /// <summary>
                /// "RampeSlope..." sorts ahead of "RampPlausi..." because case is ignored and 'e'
                /// comes before 'p'. Likewise "RampsFor..." sorts ahead of "RampSpeed..." because
                /// 'f' comes before 'p'. An ordinal sort would place these differently.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampPlausiMessage {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampPlausiMessage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Move {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Move";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Number {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition1Number";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSlopeActive {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSlopeActive";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSpeedEnabledID {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampsForSpeedLimitTransition2YAxisSpeedEnabledID";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage {
                    get {
                        return "cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeDrive {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeDrive";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeFooter {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeFooter";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimePageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimePageTitle";
                    }
                }
                /// <summary>
                /// "ReactionTimePLC" follows "ReactionTimePageTitle" because the comparison ignores
                /// case: "pl" sorts after "pa".
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_ReactionTimePLC {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimePLC";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeReactionDirections {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeReactionDirections";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeSafetyController {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeSafetyController";
                    }
                }
                /// <summary>
                /// "ReactionTimeValue" comes before "ReactionTimeValueHeader" and
                /// "ReactionTimeValueInfoText" because a name that is a prefix of another sorts
                /// first.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_ReactionTimeValue {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeValue";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeValueHeader {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeValueHeader";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeValueInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeValueInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_ReactionTimeWarning {
                    get {
                        return "cl0EasyApp_StationaryMachine_ReactionTimeWarning";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1 {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2 {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeader {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeader";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsInfoText {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsInfoText";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel";
                    }
                }
                /// <summary>
                /// "SlopeSel", "SlopeSelMoreThan2" and "SlopeSelNone" are three distinct keys that
                /// share a prefix. None of them is built from another at run time.
                /// </summary>
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2 {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSpeedDiff {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSpeedDiff";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderTime {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderTime";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedConfig";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterServiceSpeedSmallerAsEncoderResolution {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterServiceSpeedSmallerAsEncoderResolution";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfig";
                    }
                }
                public static string cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled {
                    get {
                        return "cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillConfigPosWindowDisabled";
                    }
                }
            }
        }
    }
}
