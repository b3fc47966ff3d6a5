namespace NessyFE.SpeedAndPositionMonitorCommon.Properties {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [DebuggerNonUserCode()]
    public class FE_03008 : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        public BinRP Bin {
            get;
            private set;
        }
        
        public FE_03008(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }
        
        public void Dispose() {
            Bin.Dispose();
        }
        
        public StringsRP Strings {
            get;
            private set;
        }
        
        [GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode()]
        public class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                
                #pragma warning disable 168
                bool isValid =
                    System.Linq.Enumerable.Any(AllIds, (id) => (id == resourceId));
                #pragma warning restore 168
            }
            
            public System.Drawing.Bitmap SdmFeIcon {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.SdmFeIcon);
                }
            }
            
            public System.Drawing.Bitmap Position_24er {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Position_24er);
                }
            }
            
            public System.Drawing.Bitmap Speed_24er {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Speed_24er);
                }
            }
            
            public System.Drawing.Bitmap SdmWarning {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.SdmWarning);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_Standstill {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_Standstill);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_Standstill_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_Standstill_Tooltip);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedRange {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedRange);
                }
            }
            
            public System.Drawing.Bitmap Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip);
                }
            }
            
            public System.Drawing.Bitmap add {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.add);
                }
            }
            
            public System.Drawing.Bitmap delete {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.delete);
                }
            }
            
            public System.Drawing.Bitmap NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small);
                }
            }
            
            public System.Drawing.Bitmap NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large {
                get {
                    return base.GetCachedObject<System.Drawing.Bitmap>(Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large);
                }
            }
            
            public System.Drawing.Bitmap UncachedSdmFeIcon() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.SdmFeIcon);
            }
            
            public System.Drawing.Bitmap UncachedPosition_24er() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Position_24er);
            }
            
            public System.Drawing.Bitmap UncachedSpeed_24er() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Speed_24er);
            }
            
            public System.Drawing.Bitmap UncachedSdmWarning() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.SdmWarning);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_Standstill() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_Standstill);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_Standstill_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_Standstill_Tooltip);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedRange() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedRange);
            }
            
            public System.Drawing.Bitmap UncachedDiagramm_SpeedDirectionMonitor_SpeedRange_Tooltip() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip);
            }
            
            public System.Drawing.Bitmap Uncachedadd() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.add);
            }
            
            public System.Drawing.Bitmap Uncacheddelete() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.delete);
            }
            
            public System.Drawing.Bitmap UncachedNF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small);
            }
            
            public System.Drawing.Bitmap UncachedNF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large() {
                return base.GetObject<System.Drawing.Bitmap>(Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large);
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.SdmFeIcon;
                    yield return Ids.Position_24er;
                    yield return Ids.Speed_24er;
                    yield return Ids.SdmWarning;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_Standstill;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_Standstill_Tooltip;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedRange;
                    yield return Ids.Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip;
                    yield return Ids.add;
                    yield return Ids.delete;
                    yield return Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small;
                    yield return Ids.NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large;
                }
            }
            
            public static class Ids {
                
                public static string SdmFeIcon {
                    get {
                        return "SdmFeIcon";
                    }
                }
                
                public static string Position_24er {
                    get {
                        return "Position_24er";
                    }
                }
                
                public static string Speed_24er {
                    get {
                        return "Speed_24er";
                    }
                }
                
                public static string SdmWarning {
                    get {
                        return "SdmWarning";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_Standstill {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_Standstill";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_Standstill_Tooltip {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_Standstill_Tooltip";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithDelay_Tooltip";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedLimitTransition_WithoutDelay_Tooltip";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedRange {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedRange";
                    }
                }
                
                public static string Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip {
                    get {
                        return "Diagramm_SpeedDirectionMonitor_SpeedRange_Tooltip";
                    }
                }
                
                public static string add {
                    get {
                        return "add";
                    }
                }
                
                public static string delete {
                    get {
                        return "delete";
                    }
                }
                
                public static string NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small {
                    get {
                        return "NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Small";
                    }
                }
                
                public static string NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large {
                    get {
                        return "NF03008_V1_SpeedMonitor_Parameter_StandstillPositionTolerance_Large";
                    }
                }
            }
        }
        
        [GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode()]
        public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                
                #pragma warning disable 168
                bool isValid =
                    System.Linq.Enumerable.Any(AllIds, (id) => (id == resourceId));
                #pragma warning restore 168
            }
            
            public string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay);
                }
            }
            
            public string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed);
                }
            }
            
            public string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime {
                get {
                    return base.GetObject<string>(Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime);
                }
            }
            
            public string cl0DorrerenFunctionElementsGeneralUnitMilliSecond {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsGeneralUnitViewPositions {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions);
                }
            }
            
            public string cl0DorrerenFunctionElementsGeneralUnitViewUnits {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfo {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfo);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputBackwardEnable {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputBackwardEnable);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputForwardEnable {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputForwardEnable);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterMaxSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterMaxSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterNoReducedSpeedsDefined {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterNoReducedSpeedsDefined);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterOneSelectedRampInput {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterOneSelectedRampInput);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterRampWithDelay {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterRampWithDelay);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeeds {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeeds);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeedsSpeedIdInput {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeedsSpeedIdInput);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstill {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstill);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillAcknowledge {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillAcknowledge);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillPosWindow {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillPosWindow);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonFooterTwoSelectedRampInputs {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterTwoSelectedRampInputs);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn1 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn1);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn2 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn2);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn3 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn3);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn4 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn4);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn5 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn5);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn6 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn6);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn7 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn7);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonIn8 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonIn8);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageMaxSpeedParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageMaxSpeedParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut1 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut1);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut2 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut2);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut3 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut3);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut4 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut4);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut5 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut5);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonOut6 {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonOut6);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageAddNewReducedSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageAddNewReducedSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSlopeActive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSlopeActive);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedEnableID {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedEnableID);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedMonitorState {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedMonitorState);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageStandstillSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageStandstillSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDelay {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDelay);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSlopeActive {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSlopeActive);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSpeedEnableID {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSpeedEnableID);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSel {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSel);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSelNone {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSelNone);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeTime {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeTime);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeValue {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeValue);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeCountParameter {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeCountParameter);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePerMs {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePerMs);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp1Per {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp1Per);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp2Per {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp2Per);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp3Per {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp3Per);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp4Per {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp4Per);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableInfo {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableInfo);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithDelay {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithDelay);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithoutDelay {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithoutDelay);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledge {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledge);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledgeInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledgeInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisRelativePosition {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisRelativePosition);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisStandstill {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisStandstill);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindow {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindow);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWith {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWith);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithAWindow {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithAWindow);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithout {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithout);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeed {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeed);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedInfoText {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedInfoText);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter);
                }
            }
            
            public string cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable {
                get {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable);
                }
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay;
                    yield return Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed;
                    yield return Ids.cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputBackwardEnable;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputForwardEnable;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterMaxSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterNoReducedSpeedsDefined;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterOneSelectedRampInput;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterRampWithDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeeds;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeedsSpeedIdInput;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstill;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillAcknowledge;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillPosWindow;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFooterTwoSelectedRampInputs;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonIn8;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageMaxSpeedParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonOut6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageAddNewReducedSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSlopeActive;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedEnableID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedMonitorState;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageStandstillSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSlopeActive;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSpeedEnableID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSelNone;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeTime;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeValue;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeCountParameter;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePerMs;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp1Per;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp2Per;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp3Per;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp4Per;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithoutDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledge;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledgeInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisRelativePosition;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisStandstill;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindow;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWith;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithAWindow;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithout;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedInfoText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable;
                }
            }
            
            public static class Ids {
                
                public static string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay {
                    get {
                        return "cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSlopeDelay";
                    }
                }
                
                public static string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed {
                    get {
                        return "cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoSpeed";
                    }
                }
                
                public static string cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime {
                    get {
                        return "cl0FunctionElementsSpeedDirMonApplyProposedValuesExtenderInfoTime";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsGeneralUnitMilliSecond {
                    get {
                        return "cl0DorrerenFunctionElementsGeneralUnitMilliSecond";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsGeneralUnitViewPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPositions {
                    get {
                        return "cl0DorrerenFunctionElementsGeneralUnitViewPositions";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsGeneralUnitViewUnits {
                    get {
                        return "cl0DorrerenFunctionElementsGeneralUnitViewUnits";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirectionMonitorFunctionBlockName";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirectionMonitorV2FunctionBlockName";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfo {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfo";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoConstSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoError";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoSpeedSlope";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateInfoStandstill";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputBackwardEnable {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputBackwardEnable";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputForwardEnable {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageInputForwardEnable";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonDirectionMonitoringPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterMaxSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterMaxSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterNoReducedSpeedsDefined {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterNoReducedSpeedsDefined";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterOneSelectedRampInput {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterOneSelectedRampInput";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterRampWithDelay {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterRampWithDelay";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeeds {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeeds";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeedsSpeedIdInput {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterReducedSpeedsSpeedIdInput";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterSlopeFooterRampInfo";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstill {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterStandstill";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillAcknowledge {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillAcknowledge";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillPosWindow {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterStandstillPosWindow";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonFooterTwoSelectedRampInputs {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonFooterTwoSelectedRampInputs";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn1 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn1";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn2 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn2";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn3 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn3";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn4 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn4";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn5 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn5";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn6 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn6";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn7 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn7";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonIn8 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonIn8";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageMaxSpeedParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageMaxSpeedParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut1 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut1";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut2 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut2";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut3 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut3";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut4 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut4";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut5 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut5";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonOut6 {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonOut6";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRange";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonPositionRangesPositionRangeID";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnable";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedEnableInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedLimitsTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageAddNewReducedSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageAddNewReducedSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSlopeActive {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSlopeActive";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedEnableID {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedEnableID";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedMonitorState {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageOverlayYAxisSpeedMonitorState";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessageParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageStandstillSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageStandstillSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRange";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsSpeedRangeID";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDelay {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDelay";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSlopeActive {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSlopeActive";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSpeedEnableID {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageOverlayYAxisSpeedEnableID";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSel {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSel";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSelNone {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderSlopeSelNone";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeTime {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeTime";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeValue {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeColumnHeaderStopSlopeValue";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeCountParameter {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeCountParameter";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePerMs {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePerMs";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp1Per {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp1Per";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp2Per {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp2Per";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp3Per {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp3Per";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp4Per {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeRamp4Per";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableInfo {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableInfo";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSpeedSlopeTransitionTableTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithDelay {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithDelay";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithoutDelay {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageWithoutDelay";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewHeaderLine";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonSpeedOverviewInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledge {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledge";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledgeInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillAknowledgeInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisRelativePosition {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisRelativePosition";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisStandstill {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillOverlayYAxisStandstill";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionMonitoringEnabled";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindow {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindow";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWith {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWith";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithAWindow {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithAWindow";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithout {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowWithout";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeed {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeed";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedInfoText {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedInfoText";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedMonitoringEnabled";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessage";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedPagePlausiMessageParam";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter";
                    }
                }
                
                public static string cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable {
                    get {
                        return "cl0DorrerenFunctionElementsSpeedDirMonV2ReducedSpeedEnable";
                    }
                }
            }
        }
    }
}
