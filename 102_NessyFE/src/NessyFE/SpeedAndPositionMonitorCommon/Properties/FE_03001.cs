using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using lib.ResourceManagement;

namespace NessyFE.SpeedAndPositionMonitorCommon.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class FE_03001 : DelegatingResourcePackage, IDisposable
    {
        public BinRP Bin { get; private set; }

        public FE_03001(IResourcePackage resourcePackage) : base(resourcePackage)
        {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }

        public StringsRP Strings { get; private set; }

        [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class BinRP : CachingResourcePackage
        {
            public BinRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            }

            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId),
                        String.Format("'{0}' is not a valid resource id.", resourceId));
            }

            public Bitmap ImgMonitorEnhancedOptions { get { return GetCachedObject<Bitmap>( Ids.ImgMonitorEnhancedOptions ); } }
            public Bitmap ImgMonitorEnhancedOptions_ToolTip { get { return GetCachedObject<Bitmap>( Ids.ImgMonitorEnhancedOptions_ToolTip ); } }
            public Bitmap ImgPositionRanges { get { return GetCachedObject<Bitmap>( Ids.ImgPositionRanges ); } }
            public Bitmap ImgPositionRanges_ToolTip { get { return GetCachedObject<Bitmap>( Ids.ImgPositionRanges_ToolTip ); } }
            public Bitmap ImgSpeedFilter { get { return GetCachedObject<Bitmap>( Ids.ImgSpeedFilter ); } }
            public Bitmap ImgSpeedFilter_ToolTip { get { return GetCachedObject<Bitmap>( Ids.ImgSpeedFilter_ToolTip ); } }
            public Bitmap ImgSpeedRanges { get { return GetCachedObject<Bitmap>( Ids.ImgSpeedRanges ); } }
            public Bitmap ImgSpeedRanges_ToolTip { get { return GetCachedObject<Bitmap>( Ids.ImgSpeedRanges_ToolTip ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large ); } }
            public Bitmap NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small ); } }
            public Bitmap NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large ); } }
            public Bitmap NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small ); } }
            public Bitmap NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large ); } }
            public Bitmap NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small { get { return GetCachedObject<Bitmap>( Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small ); } }
            public Bitmap NF_PosMon_Icon { get { return GetCachedObject<Bitmap>( Ids.NF_PosMon_Icon ); } }
            public Bitmap Speed_24er { get { return GetCachedObject<Bitmap>( Ids.Speed_24er ); } }
            public Bitmap StopSlopeAssi { get { return GetCachedObject<Bitmap>( Ids.StopSlopeAssi ); } }
            public Bitmap StopWatch_24 { get { return GetCachedObject<Bitmap>( Ids.StopWatch_24 ); } }
            public Bitmap visibility_button { get { return GetCachedObject<Bitmap>( Ids.visibility_button ); } }
            public Bitmap visibility_off_button { get { return GetCachedObject<Bitmap>( Ids.visibility_off_button ); } }

            public Bitmap UncachedImgMonitorEnhancedOptions() { return GetObject<Bitmap>(Ids.ImgMonitorEnhancedOptions); }
            public Bitmap UncachedImgMonitorEnhancedOptions_ToolTip() { return GetObject<Bitmap>(Ids.ImgMonitorEnhancedOptions_ToolTip); }
            public Bitmap UncachedImgPositionRanges() { return GetObject<Bitmap>(Ids.ImgPositionRanges); }
            public Bitmap UncachedImgPositionRanges_ToolTip() { return GetObject<Bitmap>(Ids.ImgPositionRanges_ToolTip); }
            public Bitmap UncachedImgSpeedFilter() { return GetObject<Bitmap>(Ids.ImgSpeedFilter); }
            public Bitmap UncachedImgSpeedFilter_ToolTip() { return GetObject<Bitmap>(Ids.ImgSpeedFilter_ToolTip); }
            public Bitmap UncachedImgSpeedRanges() { return GetObject<Bitmap>(Ids.ImgSpeedRanges); }
            public Bitmap UncachedImgSpeedRanges_ToolTip() { return GetObject<Bitmap>(Ids.ImgSpeedRanges_ToolTip); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large); }
            public Bitmap UncachedNF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small() { return GetObject<Bitmap>(Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small); }
            public Bitmap UncachedNF_PosMon_Icon() { return GetObject<Bitmap>(Ids.NF_PosMon_Icon); }
            public Bitmap UncachedSpeed_24er() { return GetObject<Bitmap>(Ids.Speed_24er); }
            public Bitmap UncachedStopSlopeAssi() { return GetObject<Bitmap>(Ids.StopSlopeAssi); }
            public Bitmap UncachedStopWatch_24() { return GetObject<Bitmap>(Ids.StopWatch_24); }
            public Bitmap Uncachedvisibility_button() { return GetObject<Bitmap>(Ids.visibility_button); }
            public Bitmap Uncachedvisibility_off_button() { return GetObject<Bitmap>(Ids.visibility_off_button); }

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.ImgMonitorEnhancedOptions;
                    yield return Ids.ImgMonitorEnhancedOptions_ToolTip;
                    yield return Ids.ImgPositionRanges;
                    yield return Ids.ImgPositionRanges_ToolTip;
                    yield return Ids.ImgSpeedFilter;
                    yield return Ids.ImgSpeedFilter_ToolTip;
                    yield return Ids.ImgSpeedRanges;
                    yield return Ids.ImgSpeedRanges_ToolTip;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large;
                    yield return Ids.NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small;
                    yield return Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large;
                    yield return Ids.NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small;
                    yield return Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large;
                    yield return Ids.NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small;
                    yield return Ids.NF_PosMon_Icon;
                    yield return Ids.Speed_24er;
                    yield return Ids.StopSlopeAssi;
                    yield return Ids.StopWatch_24;
                    yield return Ids.visibility_button;
                    yield return Ids.visibility_off_button;
                }
            }

            public static class Ids
            {
                public static String ImgMonitorEnhancedOptions { get { return "ImgMonitorEnhancedOptions"; } }
                public static String ImgMonitorEnhancedOptions_ToolTip { get { return "ImgMonitorEnhancedOptions_ToolTip"; } }
                public static String ImgPositionRanges { get { return "ImgPositionRanges"; } }
                public static String ImgPositionRanges_ToolTip { get { return "ImgPositionRanges_ToolTip"; } }
                public static String ImgSpeedFilter { get { return "ImgSpeedFilter"; } }
                public static String ImgSpeedFilter_ToolTip { get { return "ImgSpeedFilter_ToolTip"; } }
                public static String ImgSpeedRanges { get { return "ImgSpeedRanges"; } }
                public static String ImgSpeedRanges_ToolTip { get { return "ImgSpeedRanges_ToolTip"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large { get { return "NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Large"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small { get { return "NF03001_V1_PositionMonitor_Parameter_SpeedFilterDistance_Small"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large { get { return "NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Large"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small { get { return "NF03001_V1_PositionMonitor_Parameter_StandstillAcceptanceTime_Small"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large { get { return "NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Large"; } }
                public static String NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small { get { return "NF03001_V1_PositionMonitor_Parameter_StandstillPositionTolerance_Small"; } }
                public static String NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large { get { return "NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Large"; } }
                public static String NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small { get { return "NF03001_V1_PositionMonitor_Sequence_SpeedEnableID_Small"; } }
                public static String NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large { get { return "NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Large"; } }
                public static String NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small { get { return "NF03001_V1_PositionMonitor_Sequence_SpeedStatusID_Small"; } }
                public static String NF_PosMon_Icon { get { return "NF_PosMon_Icon"; } }
                public static String Speed_24er { get { return "Speed_24er"; } }
                public static String StopSlopeAssi { get { return "StopSlopeAssi"; } }
                public static String StopWatch_24 { get { return "StopWatch_24"; } }
                public static String visibility_button { get { return "visibility_button"; } }
                public static String visibility_off_button { get { return "visibility_off_button"; } }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class StringsRP : DelegatingResourcePackage
        {
            public StringsRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            }

            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId),
                        String.Format("'{0}' is not a valid resource id.", resourceId));
            }

            public String cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage); } }
            public String cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage); } }
            public String cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsGeneralParameter { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsGeneralParameter); } }
            public String cl0DorrerenFunctionElementsGeneralUnitMilliSecond { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond); } }
            public String cl0DorrerenFunctionElementsGeneralValue { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsGeneralValue); } }
            public String cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage); } }
            public String cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimitMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimitMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillPositionStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillPositionStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillSpeedStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillSpeedStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseDirectionMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseDirectionMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseErrorStateInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseErrorStateInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn1 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn1); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn10 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn10); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn11 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn11); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn2 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn2); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn3 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn3); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn4 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn4); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn5 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn5); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn6 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn6); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn7 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn7); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn8 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn8); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn9 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn9); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut1 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut1); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut10 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut10); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut11 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut11); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut2 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut2); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut3 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut3); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut4 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut4); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut5 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut5); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut6 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut6); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut7 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut7); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut8 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut8); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut9 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut9); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAbsolutePositionSettings { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAbsolutePositionSettings); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAxisType { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAxisType); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage); } }
            public String cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonBackward { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonBackward); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonBoth { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonBoth); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAbsolutePositionSupport { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAbsolutePositionSupport); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAxisTypeInputDifference { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAxisTypeInputDifference); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPosIdOutsidePositionRange { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPosIdOutsidePositionRange); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionIdsAcknowledge { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionIdsAcknowledge); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionRangeInputDifference { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionRangeInputDifference); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyProfileAcknowledge { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyProfileAcknowledge); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonAuxFlag { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonAuxFlag); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonSpeed { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonSpeed); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseDirectionMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseDirectionMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseErrorStateInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseErrorStateInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnosePositionSpeedMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnosePositionSpeedMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileDirectionMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileDirectionMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileSpeedMonitorStatusInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileSpeedMonitorStatusInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDirection { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirection); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputPositionMonitorStatusHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputPositionMonitorStatusHeadline); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputSpeedMonitorStatusHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputSpeedMonitorStatusHeadline); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonDisabled { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDisabled); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonForward { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonForward); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn1 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn1); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn10 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn10); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn11 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn11); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn2 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn2); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn3 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn3); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn4 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn4); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn5 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn5); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn6 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn6); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn7 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn7); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn8 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn8); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonIn9 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn9); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonInput { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonInput); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorEnhancedOptionsToleranceHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorEnhancedOptionsToleranceHeadline); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampConfigurationHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampConfigurationHeadline); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedLimitPositionTolerance { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedLimitPositionTolerance); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonNone { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonNone); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonNotUsed { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonNotUsed); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut1 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut1); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut10 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut10); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut11 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut11); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut2 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut2); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut3 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut3); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut4 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut4); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut5 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut5); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut6 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut6); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut7 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut7); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut8 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut8); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonOut9 { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut9); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageAddNewPosDescription { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageAddNewPosDescription); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramExampleInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramExampleInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramPositionId { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramPositionId); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonProfile { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonProfile); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSelection { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSelection); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageDurationForSpeedReduction { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageDurationForSpeedReduction); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0AndRamp1Select { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0AndRamp1Select); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSlopeRampPer { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSlopeRampPer); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSpeedReduction { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSpeedReduction); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAddProfile { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAddProfile); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputMatrixLabel { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputMatrixLabel); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOffMatrixLabel { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOffMatrixLabel); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOnMatrixLabel { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOnMatrixLabel); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfile { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfile); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionDependent { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionDependent); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionIndependent { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionIndependent); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesLimitsTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesLimitsTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramExampleInfo { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramExampleInfo); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramMonitorStatus { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramMonitorStatus); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramRampEnabled { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramRampEnabled); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedEnabledId { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedEnabledId); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedId { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedId); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamMaxSpeedID { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamMaxSpeedID); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableColumnSpeedId { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableColumnSpeedId); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType); } }
            public String cl0DorrerenFunctionElementsSpeedDirPosMonValueConfirmationNecessary { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedDirPosMonValueConfirmationNecessary); } }
            public String cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage); } }
            public String cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam); } }
            public String cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedHeadline); } }
            public String cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedParam { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedParam); } }
            public String cl0DorrerenFunctionElementsSpeedRangesPageSpeedFilterHeadline { get { return GetObject<String>(Ids.cl0DorrerenFunctionElementsSpeedRangesPageSpeedFilterHeadline); } }

            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralParameter;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralValue;
                    yield return Ids.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimitMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillPositionStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillSpeedStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseDirectionMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseErrorStateInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn10;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn11;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn8;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosIn9;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut10;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut11;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut8;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosOut9;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAbsolutePositionSettings;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAxisType;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonBackward;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonBoth;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAbsolutePositionSupport;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAxisTypeInputDifference;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPosIdOutsidePositionRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionIdsAcknowledge;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionRangeInputDifference;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyProfileAcknowledge;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonAuxFlag;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseDirectionMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseErrorStateInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnosePositionSpeedMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileDirectionMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileSpeedMonitorStatusInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirection;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputPositionMonitorStatusHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputSpeedMonitorStatusHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonDisabled;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonForward;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn10;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn11;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn8;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonIn9;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonInput;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorEnhancedOptionsToleranceHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampConfigurationHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedLimitPositionTolerance;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonNone;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonNotUsed;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut10;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut11;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut8;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonOut9;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageAddNewPosDescription;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramExampleInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramPositionId;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonProfile;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSelection;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageDurationForSpeedReduction;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0AndRamp1Select;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSlopeRampPer;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSpeedReduction;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAddProfile;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputMatrixLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOffMatrixLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOnMatrixLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfile;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionDependent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionIndependent;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesLimitsTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramExampleInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramMonitorStatus;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramRampEnabled;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedEnabledId;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedId;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamMaxSpeedID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableColumnSpeedId;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirPosMonValueConfirmationNecessary;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedParam;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedRangesPageSpeedFilterHeadline;
                }
            }

            public static class Ids
            {
                public static String cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage { get { return "cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam { get { return "cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage { get { return "cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam { get { return "cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsGeneralParameter { get { return "cl0DorrerenFunctionElementsGeneralParameter"; } }
                public static String cl0DorrerenFunctionElementsGeneralUnitMilliSecond { get { return "cl0DorrerenFunctionElementsGeneralUnitMilliSecond"; } }
                public static String cl0DorrerenFunctionElementsGeneralValue { get { return "cl0DorrerenFunctionElementsGeneralValue"; } }
                public static String cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage { get { return "cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam { get { return "cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent { get { return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateFaultPresent"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent { get { return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseErrorStateNoFaultPresent"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimitMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimitMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillPositionStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillPositionStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillSpeedStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirMonDiagnoseStandstillSpeedStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseDirectionMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseDirectionMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseErrorStateInfo { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosDiagnoseErrorStateInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn1 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn1"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn10 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn10"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn11 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn11"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn2 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn2"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn3 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn3"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn4 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn4"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn5 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn5"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn6 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn6"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn7 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn7"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn8 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn8"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosIn9 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosIn9"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut1 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut1"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut10 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut10"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut11 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut11"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut2 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut2"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut3 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut3"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut4 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut4"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut5 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut5"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut6 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut6"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut7 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut7"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut8 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut8"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosOut9 { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosOut9"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAbsolutePositionSettings { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAbsolutePositionSettings"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAxisType { get { return "cl0DorrerenFunctionElementsSpeedDirMonFromPosUnitsPageWarningAxisType"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage { get { return "cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam { get { return "cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage { get { return "cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam { get { return "cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonBackward { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonBackward"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonBoth { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonBoth"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAbsolutePositionSupport { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAbsolutePositionSupport"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAxisTypeInputDifference { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyAxisTypeInputDifference"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPosIdOutsidePositionRange { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPosIdOutsidePositionRange"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionIdsAcknowledge { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionIdsAcknowledge"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionRangeInputDifference { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyPositionRangeInputDifference"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyProfileAcknowledge { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyProfileAcknowledge"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonAuxFlag { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonAuxFlag"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonSpeed { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonConcistencyReducedProfileByReasonSpeed"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseDirectionMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseDirectionMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseErrorStateInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseErrorStateInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnosePositionSpeedMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnosePositionSpeedMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileDirectionMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileDirectionMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileSpeedMonitorStatusInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseProfileSpeedMonitorStatusInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDiagnoseSpeedLimit"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDirection { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDirection"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputPositionMonitorStatusHeadline { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputPositionMonitorStatusHeadline"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputSpeedMonitorStatusHeadline { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageInputSpeedMonitorStatusHeadline"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDirectionMonitoringPageTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonDisabled { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonDisabled"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonForward { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonForward"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn1 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn1"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn10 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn10"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn11 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn11"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn2 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn2"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn3 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn3"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn4 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn4"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn5 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn5"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn6 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn6"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn7 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn7"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn8 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn8"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonIn9 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonIn9"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonInput { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonInput"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorEnhancedOptionsToleranceHeadline { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonMonitorEnhancedOptionsToleranceHeadline"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampConfigurationHeadline { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampConfigurationHeadline"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonMonitorRampDelay"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedFilterDistance"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedLimitPositionTolerance { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonMonitorSpeedLimitPositionTolerance"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonNone { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonNone"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonNotUsed { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonNotUsed"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut1 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut1"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut10 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut10"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut11 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut11"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut2 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut2"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut3 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut3"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut4 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut4"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut5 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut5"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut6 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut6"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut7 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut7"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut8 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut8"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonOut9 { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonOut9"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageAddNewPosDescription { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageAddNewPosDescription"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramExampleInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramExampleInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramPositionId { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageDiagramPositionId"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPagePositionTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonPositionsPageTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonProfile { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonProfile"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSelection { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSelection"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageDurationForSpeedReduction { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageDurationForSpeedReduction"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0AndRamp1Select { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0AndRamp1Select"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp0Select"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageInputRamp1Select"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageNoInputForSlopeDetection"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSlopeRampPer { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSlopeRampPer"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSpeedReduction { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedLimitTransitionsPageSpeedReduction"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAddProfile { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAddProfile"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputMatrixLabel { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputMatrixLabel"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOffMatrixLabel { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOffMatrixLabel"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOnMatrixLabel { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageAuxOutputOnMatrixLabel"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfile { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfile"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmation"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageDeleteProfileConfirmationCaption"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionDependent { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionDependent"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionIndependent { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileModeDirectionIndependent"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageProfileTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfile"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageRemoveLastProfileCaption"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesLimitsTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesLimitsTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramExampleInfo { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramExampleInfo"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramMonitorStatus { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramMonitorStatus"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramRampEnabled { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramRampEnabled"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedEnabledId { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedEnabledId"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedId { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageDiagramSpeedId"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamMaxSpeedID { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamMaxSpeedID"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableColumnSpeedId { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableColumnSpeedId"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedTableTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageTitle"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAbsolutePositionSettings"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonUnitsPageWarningAxisType"; } }
                public static String cl0DorrerenFunctionElementsSpeedDirPosMonValueConfirmationNecessary { get { return "cl0DorrerenFunctionElementsSpeedDirPosMonValueConfirmationNecessary"; } }
                public static String cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage { get { return "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage"; } }
                public static String cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam { get { return "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam"; } }
                public static String cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedHeadline { get { return "cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedHeadline"; } }
                public static String cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedParam { get { return "cl0DorrerenFunctionElementsSpeedRangesPageMaxSpeedParam"; } }
                public static String cl0DorrerenFunctionElementsSpeedRangesPageSpeedFilterHeadline { get { return "cl0DorrerenFunctionElementsSpeedRangesPageSpeedFilterHeadline"; } }
            }
        }
    }
}
