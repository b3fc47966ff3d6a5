namespace Dorreren.FE.Common.Properties
{
    using System.Drawing;
    using lib.ResourceManagement;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <summary>
    ///    Class which provides resource access constants and managed wrappers for accessing
    ///    the associated resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_General : 
            DelegatingResourcePackage, 
            IDisposable
    {
        
       
        public FE_General.BinRP Bin { get; private set; }
        public FE_General(IResourcePackage resourcePackage) : 
                base(resourcePackage)
        {
            Strings = new FE_General.StringsRP(resourcePackage);
            Bin = new FE_General.BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }
        
        public FE_General.StringsRP Strings { get; private set; }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : 
                CachingResourcePackage
        {
            
            public BinRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage)
            {
            }

            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId));
            }
            public Bitmap homeButton { get { return GetCachedObject<Bitmap>(Ids.homeButton); } }
            public Bitmap motionIcon24 { get { return GetCachedObject<Bitmap>(Ids.motionIcon24); } }
            public Bitmap navLeft { get { return GetCachedObject<Bitmap>(Ids.navLeft); } }
            public Bitmap navRight { get { return GetCachedObject<Bitmap>(Ids.navRight); } }
            public Bitmap positionIcon24 { get { return GetCachedObject<Bitmap>(Ids.positionIcon24); } }
            public Bitmap Icon_Navigation_Fehler { get { return GetCachedObject<Bitmap>(Ids.Icon_Navigation_Fehler); } }
            public Bitmap Icon_Navigation_Warnung { get { return GetCachedObject<Bitmap>(Ids.Icon_Navigation_Warnung); } }
            public Bitmap InputOnlineElementImage { get { return GetCachedObject<Bitmap>(Ids.InputOnlineElementImage); } }
            public Bitmap MotionOnlineElementImage { get { return GetCachedObject<Bitmap>(Ids.MotionOnlineElementImage); } }
            public Bitmap OutputOnlineElementImage { get { return GetCachedObject<Bitmap>(Ids.OutputOnlineElementImage); } }
            public Bitmap DiagnoseOnlineElementImage { get { return GetCachedObject<Bitmap>(Ids.DiagnoseOnlineElementImage); } }
            public Bitmap Icon_Fusszeile_Fehler { get { return GetCachedObject<Bitmap>(Ids.Icon_Fusszeile_Fehler); } }
            public Bitmap Icon_Fusszeile_InfoMeldung { get { return GetCachedObject<Bitmap>(Ids.Icon_Fusszeile_InfoMeldung); } }
            public Bitmap Icon_Fusszeile_Warnung { get { return GetCachedObject<Bitmap>(Ids.Icon_Fusszeile_Warnung); } }
            public Bitmap UnknownFeIcon { get { return GetCachedObject<Bitmap>(Ids.UnknownFeIcon); } }
            public Bitmap easyAppParamOrange { get { return GetCachedObject<Bitmap>(Ids.easyAppParamOrange); } }
            public Bitmap easyAppParamOrangeYellow { get { return GetCachedObject<Bitmap>(Ids.easyAppParamOrangeYellow); } }
            public Bitmap easyAppParamYellow { get { return GetCachedObject<Bitmap>(Ids.easyAppParamYellow); } }
            public Bitmap easyAppParamLock { get { return GetCachedObject<Bitmap>(Ids.easyAppParamLock); } }
            public Bitmap easyAppParamConflict { get { return GetCachedObject<Bitmap>(Ids.easyAppParamConflict); } }
            public Bitmap Position_24er { get { return GetCachedObject<Bitmap>(Ids.Position_24er); } }
            public Bitmap Speed_24er { get { return GetCachedObject<Bitmap>(Ids.Speed_24er); } }
            public Bitmap Bool_24er { get { return GetCachedObject<Bitmap>(Ids.Bool_24er); } }
            public Bitmap arrow { get { return GetCachedObject<Bitmap>(Ids.arrow); } }
            public Bitmap circle_free { get { return GetCachedObject<Bitmap>(Ids.circle_free); } }
            public Bitmap HourGlass { get { return GetCachedObject<Bitmap>(Ids.HourGlass); } }
            public Bitmap ImgMissing { get { return GetCachedObject<Bitmap>(Ids.ImgMissing); } }
            public Bitmap Step_24er { get { return GetCachedObject<Bitmap>(Ids.Step_24er); } }
            public Bitmap StopSlopeAssi { get { return GetCachedObject<Bitmap>(Ids.StopSlopeAssi); } }
            public Bitmap StopWatch_24 { get { return GetCachedObject<Bitmap>(Ids.StopWatch_24); } }
            public Bitmap UncachedhomeButton()
            {
                return GetObject<Bitmap>(Ids.homeButton);
            }
            public Bitmap UncachedmotionIcon24()
            {
                return GetObject<Bitmap>(Ids.motionIcon24);
            }
            public Bitmap UncachednavLeft()
            {
                return GetObject<Bitmap>(Ids.navLeft);
            }
            public Bitmap UncachednavRight()
            {
                return GetObject<Bitmap>(Ids.navRight);
            }
            public Bitmap UncachedpositionIcon24()
            {
                return GetObject<Bitmap>(Ids.positionIcon24);
            }
            public Bitmap UncachedIcon_Navigation_Fehler()
            {
                return GetObject<Bitmap>(Ids.Icon_Navigation_Fehler);
            }
            public Bitmap UncachedIcon_Navigation_Warnung()
            {
                return GetObject<Bitmap>(Ids.Icon_Navigation_Warnung);
            }
            public Bitmap UncachedInputOnlineElementImage()
            {
                return GetObject<Bitmap>(Ids.InputOnlineElementImage);
            }
            public Bitmap UncachedMotionOnlineElementImage()
            {
                return GetObject<Bitmap>(Ids.MotionOnlineElementImage);
            }
            public Bitmap UncachedOutputOnlineElementImage()
            {
                return GetObject<Bitmap>(Ids.OutputOnlineElementImage);
            }
            public Bitmap UncachedDiagnoseOnlineElementImage()
            {
                return GetObject<Bitmap>(Ids.DiagnoseOnlineElementImage);
            }
            public Bitmap UncachedIcon_Fusszeile_Fehler()
            {
                return GetObject<Bitmap>(Ids.Icon_Fusszeile_Fehler);
            }
            public Bitmap UncachedIcon_Fusszeile_InfoMeldung()
            {
                return GetObject<Bitmap>(Ids.Icon_Fusszeile_InfoMeldung);
            }
            public Bitmap UncachedIcon_Fusszeile_Warnung()
            {
                return GetObject<Bitmap>(Ids.Icon_Fusszeile_Warnung);
            }
            public Bitmap UncachedUnknownFeIcon()
            {
                return GetObject<Bitmap>(Ids.UnknownFeIcon);
            }
            public Bitmap UncachedeasyAppParamOrange()
            {
                return GetObject<Bitmap>(Ids.easyAppParamOrange);
            }
            public Bitmap UncachedeasyAppParamOrangeYellow()
            {
                return GetObject<Bitmap>(Ids.easyAppParamOrangeYellow);
            }
            public Bitmap UncachedeasyAppParamYellow()
            {
                return GetObject<Bitmap>(Ids.easyAppParamYellow);
            }
            public Bitmap UncachedeasyAppParamLock()
            {
                return GetObject<Bitmap>(Ids.easyAppParamLock);
            }
            public Bitmap UncachedeasyAppParamConflict()
            {
                return GetObject<Bitmap>(Ids.easyAppParamConflict);
            }
            public Bitmap UncachedPosition_24er()
            {
                return GetObject<Bitmap>(Ids.Position_24er);
            }
            public Bitmap UncachedSpeed_24er()
            {
                return GetObject<Bitmap>(Ids.Speed_24er);
            }
            public Bitmap UncachedBool_24er()
            {
                return GetObject<Bitmap>(Ids.Bool_24er);
            }
            public Bitmap Uncachedarrow()
            {
                return GetObject<Bitmap>(Ids.arrow);
            }
            public Bitmap Uncachedcircle_free()
            {
                return GetObject<Bitmap>(Ids.circle_free);
            }
            public Bitmap UncachedHourGlass()
            {
                return GetObject<Bitmap>(Ids.HourGlass);
            }
            public Bitmap UncachedImgMissing()
            {
                return GetObject<Bitmap>(Ids.ImgMissing);
            }
            public Bitmap UncachedStep_24er()
            {
                return GetObject<Bitmap>(Ids.Step_24er);
            }
            public Bitmap UncachedStopSlopeAssi()
            {
                return GetObject<Bitmap>(Ids.StopSlopeAssi);
            }
            public Bitmap UncachedStopWatch_24()
            {
                return GetObject<Bitmap>(Ids.StopWatch_24);
            }


            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.homeButton;
                    yield return Ids.motionIcon24;
                    yield return Ids.navLeft;
                    yield return Ids.navRight;
                    yield return Ids.positionIcon24;
                    yield return Ids.Icon_Navigation_Fehler;
                    yield return Ids.Icon_Navigation_Warnung;
                    yield return Ids.InputOnlineElementImage;
                    yield return Ids.MotionOnlineElementImage;
                    yield return Ids.OutputOnlineElementImage;
                    yield return Ids.DiagnoseOnlineElementImage;
                    yield return Ids.Icon_Fusszeile_Fehler;
                    yield return Ids.Icon_Fusszeile_InfoMeldung;
                    yield return Ids.Icon_Fusszeile_Warnung;
                    yield return Ids.UnknownFeIcon;
                    yield return Ids.easyAppParamOrange;
                    yield return Ids.easyAppParamOrangeYellow;
                    yield return Ids.easyAppParamYellow;
                    yield return Ids.easyAppParamLock;
                    yield return Ids.easyAppParamConflict;
                    yield return Ids.Position_24er;
                    yield return Ids.Speed_24er;
                    yield return Ids.Bool_24er;
                    yield return Ids.arrow;
                    yield return Ids.circle_free;
                    yield return Ids.HourGlass;
                    yield return Ids.ImgMissing;
                    yield return Ids.Step_24er;
                    yield return Ids.StopSlopeAssi;
                    yield return Ids.StopWatch_24;
                }
            }

            /// <summary>
            ///    Provides string constants for the resource ids
            /// </summary>
            public static class Ids
            {
                public static string homeButton { get { return "homeButton"; } } 
                public static string motionIcon24 { get { return "motionIcon24"; } } 
                public static string navLeft { get { return "navLeft"; } } 
                public static string navRight { get { return "navRight"; } } 
                public static string positionIcon24 { get { return "positionIcon24"; } } 
                public static string Icon_Navigation_Fehler { get { return "Icon_Navigation_Fehler"; } } 
                public static string Icon_Navigation_Warnung { get { return "Icon_Navigation_Warnung"; } } 
                public static string InputOnlineElementImage { get { return "InputOnlineElementImage"; } } 
                public static string MotionOnlineElementImage { get { return "MotionOnlineElementImage"; } } 
                public static string OutputOnlineElementImage { get { return "OutputOnlineElementImage"; } } 
                public static string DiagnoseOnlineElementImage { get { return "DiagnoseOnlineElementImage"; } } 
                public static string Icon_Fusszeile_Fehler { get { return "Icon_Fusszeile_Fehler"; } } 
                public static string Icon_Fusszeile_InfoMeldung { get { return "Icon_Fusszeile_InfoMeldung"; } } 
                public static string Icon_Fusszeile_Warnung { get { return "Icon_Fusszeile_Warnung"; } } 
                public static string UnknownFeIcon { get { return "UnknownFeIcon"; } } 
                public static string easyAppParamOrange { get { return "easyAppParamOrange"; } } 
                public static string easyAppParamOrangeYellow { get { return "easyAppParamOrangeYellow"; } } 
                public static string easyAppParamYellow { get { return "easyAppParamYellow"; } } 
                public static string easyAppParamLock { get { return "easyAppParamLock"; } } 
                public static string easyAppParamConflict { get { return "easyAppParamConflict"; } } 
                public static string Position_24er { get { return "Position_24er"; } } 
                public static string Speed_24er { get { return "Speed_24er"; } } 
                public static string Bool_24er { get { return "Bool_24er"; } } 
                public static string arrow { get { return "arrow"; } } 
                public static string circle_free { get { return "circle_free"; } } 
                public static string HourGlass { get { return "HourGlass"; } } 
                public static string ImgMissing { get { return "ImgMissing"; } } 
                public static string Step_24er { get { return "Step_24er"; } } 
                public static string StopSlopeAssi { get { return "StopSlopeAssi"; } } 
                public static string StopWatch_24 { get { return "StopWatch_24"; } } 
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : 
                DelegatingResourcePackage
        {
            
            public StringsRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage)
            {
            }

            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId));
            }
            public string cl_NGLogicEditor_GeneralEaUserCommentPageTitle { get { return GetObject<string>(Ids.cl_NGLogicEditor_GeneralEaUserCommentPageTitle); } }
            public string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue { get { return GetObject<string>(Ids.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue); } }
            public string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue { get { return GetObject<string>(Ids.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue); } }
            public string cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip { get { return GetObject<string>(Ids.cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip); } }
            public string cl0ControlExtender_LockToggleButton_ToolTipLocked { get { return GetObject<string>(Ids.cl0ControlExtender_LockToggleButton_ToolTipLocked); } }
            public string cl0ControlExtender_LockToggleButton_ToolTipLockedConflict { get { return GetObject<string>(Ids.cl0ControlExtender_LockToggleButton_ToolTipLockedConflict); } }
            public string cl0ControlExtender_LockToggleButton_ToolTipUnlocked { get { return GetObject<string>(Ids.cl0ControlExtender_LockToggleButton_ToolTipUnlocked); } }
            public string cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict { get { return GetObject<string>(Ids.cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict); } }
            public string cl0FunctionElementsCategoryDriveMonitor { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitor); } }
            public string cl0FunctionElementsCategoryDriveMonitorConverter { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitorConverter); } }
            public string cl0FunctionElementsCategoryDriveMonitorLogic { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitorLogic); } }
            public string cl0FunctionElementsCategoryDriveMonitorMotion { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitorMotion); } }
            public string cl0FunctionElementsCategoryDriveMonitorOther { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitorOther); } }
            public string cl0FunctionElementsCategoryDriveMonitorOutputFe { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryDriveMonitorOutputFe); } }
            public string cl0FunctionElementsCategoryStartEdge { get { return GetObject<string>(Ids.cl0FunctionElementsCategoryStartEdge); } }
            public string cl0FunctionElementsGeneralMotionPageHeadlineAbsolutePosRange { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageHeadlineAbsolutePosRange); } }
            public string cl0FunctionElementsGeneralMotionPageHeadlineAxisType { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageHeadlineAxisType); } }
            public string cl0FunctionElementsGeneralMotionPageHeadlineUnits { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageHeadlineUnits); } }
            public string cl0FunctionElementsGeneralMotionPageParamAxisLinear { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamAxisLinear); } }
            public string cl0FunctionElementsGeneralMotionPageParamAxisRotatory { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamAxisRotatory); } }
            public string cl0FunctionElementsGeneralMotionPageParamPositionOffset { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamPositionOffset); } }
            public string cl0FunctionElementsGeneralMotionPageParamTakeFromSource { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamTakeFromSource); } }
            public string cl0FunctionElementsGeneralMotionPageParamTakeFromSourceToolTip { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamTakeFromSourceToolTip); } }
            public string cl0FunctionElementsGeneralMotionPageParamUnitPosition { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamUnitPosition); } }
            public string cl0FunctionElementsGeneralMotionPageParamUnitSpeed { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamUnitSpeed); } }
            public string cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName); } }
            public string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriod { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriod); } }
            public string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodEnabled { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodEnabled); } }
            public string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName); } }
            public string cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundOffsetName { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundOffsetName); } }
            public string cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundPeriodName { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundPeriodName); } }
            public string cl0FunctionElementsGeneralMotionPagePositionRange { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPagePositionRange); } }
            public string cl0FunctionElementsGeneralMotionPagePositionTo { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralMotionPagePositionTo); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorInputAxisValuesAreNotCompatible { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorInputAxisValuesAreNotCompatible); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion1 { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion1); } }
            public string cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion2 { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion2); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInfo { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInfo); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInfoLinear { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInfoLinear); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInfoMotionAndPosition { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInfoMotionAndPosition); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInfoMotionOnly { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInfoMotionOnly); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInfoRotatory { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInfoRotatory); } }
            public string cl0FunctionElementsGeneralUnitPageFooterInputMotionIn { get { return GetObject<string>(Ids.cl0FunctionElementsGeneralUnitPageFooterInputMotionIn); } }
            public string cl0FunctionElementsModalDialogButtonCancel { get { return GetObject<string>(Ids.cl0FunctionElementsModalDialogButtonCancel); } }
            public string cl0FunctionElementsModalDialogButtonOk { get { return GetObject<string>(Ids.cl0FunctionElementsModalDialogButtonOk); } }
            public string cl0DorrerenFunctionElementsDataRecorderInputDescription { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDataRecorderInputDescription); } }
            public string cl0DorrerenFunctionElementsDataRecorderInputTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDataRecorderInputTitle); } }
            public string cl0DorrerenFunctionElementsDataRecorderOutputDescription { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDataRecorderOutputDescription); } }
            public string cl0DorrerenFunctionElementsDataRecorderOutputTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDataRecorderOutputTitle); } }
            public string cl0DorrerenFunctionElementsDialogMotionInputValuesMismatch { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDialogMotionInputValuesMismatch); } }
            public string cl0DorrerenFunctionElementsDialogMotionInputValuesMismatchOKBtn { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsDialogMotionInputValuesMismatchOKBtn); } }
            public string cl0DorrerenFunctionElementsEasyAppResolution { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppResolution); } }
            public string cl0DorrerenFunctionElementsEasyAppsAdoptAllValues { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsAdoptAllValues); } }
            public string cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle); } }
            public string cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText); } }
            public string cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle); } }
            public string cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode); } }
            public string cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle); } }
            public string cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked); } }
            public string cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow); } }
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType); } }
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear); } }
            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation); } }
            public string cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralDebugTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralDebugTitle); } }
            public string cl0DorrerenFunctionElementsGeneralEaInfoPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaInfoPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralEaReportPageHeaderText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaReportPageHeaderText); } }
            public string cl0DorrerenFunctionElementsGeneralEaReportPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaReportPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralEnableInputOption { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEnableInputOption); } }
            public string cl0DorrerenFunctionElementsGeneralEnableOutputOption { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralEnableOutputOption); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute); } }
            public string cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond); } }
            public string cl0DorrerenFunctionElementsGeneralNoParameterInfo { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralNoParameterInfo); } }
            public string cl0DorrerenFunctionElementsGeneralParameter { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralParameter); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitCm { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitCm); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitDeg { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitDeg); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitKm { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitKm); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitM { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitM); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitMm { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitMm); } }
            public string cl0DorrerenFunctionElementsGeneralPositionUnitRot { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralPositionUnitRot); } }
            public string cl0DorrerenFunctionElementsGeneralReportConnectedTo { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportConnectedTo); } }
            public string cl0DorrerenFunctionElementsGeneralReportDigits { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportDigits); } }
            public string cl0DorrerenFunctionElementsGeneralReportEncoderParameter { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportEncoderParameter); } }
            public string cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError); } }
            public string cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeCrc { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeCrc); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeId { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeId); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeInfoChapterTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeInfoChapterTitle); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeName { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeName); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeNameCustom { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeNameCustom); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeNumber { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeNumber); } }
            public string cl0DorrerenFunctionElementsGeneralReportFeVersion { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportFeVersion); } }
            public string cl0DorrerenFunctionElementsGeneralReportInactive { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInactive); } }
            public string cl0DorrerenFunctionElementsGeneralReportInputCaption { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInputCaption); } }
            public string cl0DorrerenFunctionElementsGeneralReportInputCaptionText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInputCaptionText); } }
            public string cl0DorrerenFunctionElementsGeneralReportInputInverted { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInputInverted); } }
            public string cl0DorrerenFunctionElementsGeneralReportInputInvertedNo { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInputInvertedNo); } }
            public string cl0DorrerenFunctionElementsGeneralReportInputInvertedYes { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportInputInvertedYes); } }
            public string cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString); } }
            public string cl0DorrerenFunctionElementsGeneralReportLinearPositionValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportLinearSpeedProMsValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedProMsValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportNotConnected { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportNotConnected); } }
            public string cl0DorrerenFunctionElementsGeneralReportOutputCaption { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportOutputCaption); } }
            public string cl0DorrerenFunctionElementsGeneralReportOutputCaptionText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportOutputCaptionText); } }
            public string cl0DorrerenFunctionElementsGeneralReportRampLinearValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRampLinearValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportRampValueEnhanced { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRampValueEnhanced); } }
            public string cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition); } }
            public string cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed); } }
            public string cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition); } }
            public string cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed); } }
            public string cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString); } }
            public string cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedProMsValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedProMsValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue); } }
            public string cl0DorrerenFunctionElementsGeneralReportValueDisabled { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportValueDisabled); } }
            public string cl0DorrerenFunctionElementsGeneralReportValueEnabled { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralReportValueEnabled); } }
            public string cl0DorrerenFunctionElementsGeneralUnitMilliSecond { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond); } }
            public string cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling); } }
            public string cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeRelative { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeRelative); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPositions { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewPositionsDescriptions { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositionsDescriptions); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewUnits { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewUnitsDescription { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnitsDescription); } }
            public string cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType); } }
            public string cl0DorrerenFunctionElementsGeneralValue { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralValue); } }
            public string cl0DorrerenFunctionElementsInputMotion1 { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsInputMotion1); } }
            public string cl0DorrerenFunctionElementsInputMotion2 { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsInputMotion2); } }
            public string cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange); } }
            public string cl0DorrerenFunctionElementsRampReductionLabelPerMs { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsRampReductionLabelPerMs); } }
            public string cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes); } }
            public string cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName); } }
            public string cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles { get { return GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles); } }
            public string cl1FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithOneInput { get { return GetObject<string>(Ids.cl1FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithOneInput); } }
            public string cl2FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithTwoInputs { get { return GetObject<string>(Ids.cl2FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithTwoInputs); } }


            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.cl_NGLogicEditor_GeneralEaUserCommentPageTitle;
                    yield return Ids.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue;
                    yield return Ids.cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue;
                    yield return Ids.cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip;
                    yield return Ids.cl0ControlExtender_LockToggleButton_ToolTipLocked;
                    yield return Ids.cl0ControlExtender_LockToggleButton_ToolTipLockedConflict;
                    yield return Ids.cl0ControlExtender_LockToggleButton_ToolTipUnlocked;
                    yield return Ids.cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitor;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitorConverter;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitorLogic;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitorMotion;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitorOther;
                    yield return Ids.cl0FunctionElementsCategoryDriveMonitorOutputFe;
                    yield return Ids.cl0FunctionElementsCategoryStartEdge;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageHeadlineAbsolutePosRange;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageHeadlineAxisType;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageHeadlineUnits;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamAxisLinear;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamAxisRotatory;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamPositionOffset;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamTakeFromSource;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamTakeFromSourceToolTip;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamUnitPosition;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamUnitSpeed;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriod;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodEnabled;
                    yield return Ids.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;
                    yield return Ids.cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundOffsetName;
                    yield return Ids.cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundPeriodName;
                    yield return Ids.cl0FunctionElementsGeneralMotionPagePositionRange;
                    yield return Ids.cl0FunctionElementsGeneralMotionPagePositionTo;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorInputAxisValuesAreNotCompatible;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion1;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion2;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInfo;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInfoLinear;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInfoMotionAndPosition;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInfoMotionOnly;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInfoRotatory;
                    yield return Ids.cl0FunctionElementsGeneralUnitPageFooterInputMotionIn;
                    yield return Ids.cl0FunctionElementsModalDialogButtonCancel;
                    yield return Ids.cl0FunctionElementsModalDialogButtonOk;
                    yield return Ids.cl0DorrerenFunctionElementsDataRecorderInputDescription;
                    yield return Ids.cl0DorrerenFunctionElementsDataRecorderInputTitle;
                    yield return Ids.cl0DorrerenFunctionElementsDataRecorderOutputDescription;
                    yield return Ids.cl0DorrerenFunctionElementsDataRecorderOutputTitle;
                    yield return Ids.cl0DorrerenFunctionElementsDialogMotionInputValuesMismatch;
                    yield return Ids.cl0DorrerenFunctionElementsDialogMotionInputValuesMismatchOKBtn;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppResolution;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsAdoptAllValues;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked;
                    yield return Ids.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow;
                    yield return Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType;
                    yield return Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear;
                    yield return Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralDebugTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEaInfoPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEaReportPageHeaderText;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEaReportPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEnableInputOption;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralEnableOutputOption;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralNoParameterInfo;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralParameter;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitCm;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitDeg;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitKm;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitM;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitMm;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralPositionUnitRot;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportConnectedTo;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportDigits;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportEncoderParameter;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeCrc;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeId;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeInfoChapterTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeName;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeNameCustom;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeNumber;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportFeVersion;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInactive;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInputCaption;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInputCaptionText;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInputInverted;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInputInvertedNo;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportInputInvertedYes;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedProMsValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportNotConnected;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportOutputCaption;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportOutputCaptionText;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRampLinearValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRampValueEnhanced;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedProMsValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralReportValueEnabled;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeRelative;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositions;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewPositionsDescriptions;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnits;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewUnitsDescription;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralValue;
                    yield return Ids.cl0DorrerenFunctionElementsInputMotion1;
                    yield return Ids.cl0DorrerenFunctionElementsInputMotion2;
                    yield return Ids.cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange;
                    yield return Ids.cl0DorrerenFunctionElementsRampReductionLabelPerMs;
                    yield return Ids.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes;
                    yield return Ids.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles;
                    yield return Ids.cl1FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithOneInput;
                    yield return Ids.cl2FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithTwoInputs;
                }
            }

            /// <summary>
            ///    Provides string constants for the resource ids
            /// </summary>
            public static class Ids
            {
                public static string cl_NGLogicEditor_GeneralEaUserCommentPageTitle { get { return "cl_NGLogicEditor_GeneralEaUserCommentPageTitle"; } } 
                public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue { get { return "cl0ControlExtender_ApplyProposedValuesExtenderHeadlineCurrentValue"; } } 
                public static string cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue { get { return "cl0ControlExtender_ApplyProposedValuesExtenderHeadlineProposedValue"; } } 
                public static string cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip { get { return "cl0ControlExtender_LockToggleButton_ApplyBufferedValueCommandToolTip"; } } 
                public static string cl0ControlExtender_LockToggleButton_ToolTipLocked { get { return "cl0ControlExtender_LockToggleButton_ToolTipLocked"; } } 
                public static string cl0ControlExtender_LockToggleButton_ToolTipLockedConflict { get { return "cl0ControlExtender_LockToggleButton_ToolTipLockedConflict"; } } 
                public static string cl0ControlExtender_LockToggleButton_ToolTipUnlocked { get { return "cl0ControlExtender_LockToggleButton_ToolTipUnlocked"; } } 
                public static string cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict { get { return "cl0ControlExtender_LockToggleButton_ToolTipUnlockedConflict"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitor { get { return "cl0FunctionElementsCategoryDriveMonitor"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitorConverter { get { return "cl0FunctionElementsCategoryDriveMonitorConverter"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitorLogic { get { return "cl0FunctionElementsCategoryDriveMonitorLogic"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitorMotion { get { return "cl0FunctionElementsCategoryDriveMonitorMotion"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitorOther { get { return "cl0FunctionElementsCategoryDriveMonitorOther"; } } 
                public static string cl0FunctionElementsCategoryDriveMonitorOutputFe { get { return "cl0FunctionElementsCategoryDriveMonitorOutputFe"; } } 
                public static string cl0FunctionElementsCategoryStartEdge { get { return "cl0FunctionElementsCategoryStartEdge"; } } 
                public static string cl0FunctionElementsGeneralMotionPageHeadlineAbsolutePosRange { get { return "cl0FunctionElementsGeneralMotionPageHeadlineAbsolutePosRange"; } } 
                public static string cl0FunctionElementsGeneralMotionPageHeadlineAxisType { get { return "cl0FunctionElementsGeneralMotionPageHeadlineAxisType"; } } 
                public static string cl0FunctionElementsGeneralMotionPageHeadlineUnits { get { return "cl0FunctionElementsGeneralMotionPageHeadlineUnits"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamAxisLinear { get { return "cl0FunctionElementsGeneralMotionPageParamAxisLinear"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamAxisRotatory { get { return "cl0FunctionElementsGeneralMotionPageParamAxisRotatory"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamPositionOffset { get { return "cl0FunctionElementsGeneralMotionPageParamPositionOffset"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamTakeFromSource { get { return "cl0FunctionElementsGeneralMotionPageParamTakeFromSource"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamTakeFromSourceToolTip { get { return "cl0FunctionElementsGeneralMotionPageParamTakeFromSourceToolTip"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamUnitPosition { get { return "cl0FunctionElementsGeneralMotionPageParamUnitPosition"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamUnitSpeed { get { return "cl0FunctionElementsGeneralMotionPageParamUnitSpeed"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName { get { return "cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriod { get { return "cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriod"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodEnabled { get { return "cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodEnabled"; } } 
                public static string cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName { get { return "cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName"; } } 
                public static string cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundOffsetName { get { return "cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundOffsetName"; } } 
                public static string cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundPeriodName { get { return "cl0FunctionElementsGeneralMotionPagePlausiCheckParamWrapAroundPeriodName"; } } 
                public static string cl0FunctionElementsGeneralMotionPagePositionRange { get { return "cl0FunctionElementsGeneralMotionPagePositionRange"; } } 
                public static string cl0FunctionElementsGeneralMotionPagePositionTo { get { return "cl0FunctionElementsGeneralMotionPagePositionTo"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsMotion"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorEncoderAxisTypeNotEqualsPosition"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundOffsetNotEqualNFValue"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorEncoderWrapAroundPeriodNotEqualNFValue"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorInputAxisValuesAreNotCompatible { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorInputAxisValuesAreNotCompatible"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion1 { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion1"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion2 { get { return "cl0FunctionElementsGeneralUnitPageFooterErrorTxtInputXMotion2"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInfo { get { return "cl0FunctionElementsGeneralUnitPageFooterInfo"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInfoLinear { get { return "cl0FunctionElementsGeneralUnitPageFooterInfoLinear"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInfoMotionAndPosition { get { return "cl0FunctionElementsGeneralUnitPageFooterInfoMotionAndPosition"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInfoMotionOnly { get { return "cl0FunctionElementsGeneralUnitPageFooterInfoMotionOnly"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInfoRotatory { get { return "cl0FunctionElementsGeneralUnitPageFooterInfoRotatory"; } } 
                public static string cl0FunctionElementsGeneralUnitPageFooterInputMotionIn { get { return "cl0FunctionElementsGeneralUnitPageFooterInputMotionIn"; } } 
                public static string cl0FunctionElementsModalDialogButtonCancel { get { return "cl0FunctionElementsModalDialogButtonCancel"; } } 
                public static string cl0FunctionElementsModalDialogButtonOk { get { return "cl0FunctionElementsModalDialogButtonOk"; } } 
                public static string cl0DorrerenFunctionElementsDataRecorderInputDescription { get { return "cl0DorrerenFunctionElementsDataRecorderInputDescription"; } } 
                public static string cl0DorrerenFunctionElementsDataRecorderInputTitle { get { return "cl0DorrerenFunctionElementsDataRecorderInputTitle"; } } 
                public static string cl0DorrerenFunctionElementsDataRecorderOutputDescription { get { return "cl0DorrerenFunctionElementsDataRecorderOutputDescription"; } } 
                public static string cl0DorrerenFunctionElementsDataRecorderOutputTitle { get { return "cl0DorrerenFunctionElementsDataRecorderOutputTitle"; } } 
                public static string cl0DorrerenFunctionElementsDialogMotionInputValuesMismatch { get { return "cl0DorrerenFunctionElementsDialogMotionInputValuesMismatch"; } } 
                public static string cl0DorrerenFunctionElementsDialogMotionInputValuesMismatchOKBtn { get { return "cl0DorrerenFunctionElementsDialogMotionInputValuesMismatchOKBtn"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppResolution { get { return "cl0DorrerenFunctionElementsEasyAppResolution"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsAdoptAllValues { get { return "cl0DorrerenFunctionElementsEasyAppsAdoptAllValues"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle { get { return "cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText { get { return "cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle { get { return "cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode { get { return "cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle { get { return "cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked { get { return "cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked"; } } 
                public static string cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow { get { return "cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow"; } } 
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType"; } } 
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear"; } } 
                public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation { get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugFeExplorerUiPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugFeInOutControlPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugFeProtectionAreasUiPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralDebugTitle { get { return "cl0DorrerenFunctionElementsGeneralDebugTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEaInfoPageTitle { get { return "cl0DorrerenFunctionElementsGeneralEaInfoPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEaReportPageHeaderText { get { return "cl0DorrerenFunctionElementsGeneralEaReportPageHeaderText"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEaReportPageTitle { get { return "cl0DorrerenFunctionElementsGeneralEaReportPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle { get { return "cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle { get { return "cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEnableInputOption { get { return "cl0DorrerenFunctionElementsGeneralEnableInputOption"; } } 
                public static string cl0DorrerenFunctionElementsGeneralEnableOutputOption { get { return "cl0DorrerenFunctionElementsGeneralEnableOutputOption"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitDegPerSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitKmPerHour"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitMPerMinute"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitMPerSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitRotPerMinute"; } } 
                public static string cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond { get { return "cl0DorrerenFunctionElementsGeneralMotionUnitRotPerSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralNoParameterInfo { get { return "cl0DorrerenFunctionElementsGeneralNoParameterInfo"; } } 
                public static string cl0DorrerenFunctionElementsGeneralParameter { get { return "cl0DorrerenFunctionElementsGeneralParameter"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitCm { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitCm"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitDeg { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitDeg"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitKm { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitKm"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitM { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitM"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitMm { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitMm"; } } 
                public static string cl0DorrerenFunctionElementsGeneralPositionUnitRot { get { return "cl0DorrerenFunctionElementsGeneralPositionUnitRot"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportConnectedTo { get { return "cl0DorrerenFunctionElementsGeneralReportConnectedTo"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportDigits { get { return "cl0DorrerenFunctionElementsGeneralReportDigits"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportEncoderParameter { get { return "cl0DorrerenFunctionElementsGeneralReportEncoderParameter"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError { get { return "cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError { get { return "cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeCrc { get { return "cl0DorrerenFunctionElementsGeneralReportFeCrc"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeId { get { return "cl0DorrerenFunctionElementsGeneralReportFeId"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeInfoChapterTitle { get { return "cl0DorrerenFunctionElementsGeneralReportFeInfoChapterTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeName { get { return "cl0DorrerenFunctionElementsGeneralReportFeName"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeNameCustom { get { return "cl0DorrerenFunctionElementsGeneralReportFeNameCustom"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeNumber { get { return "cl0DorrerenFunctionElementsGeneralReportFeNumber"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportFeVersion { get { return "cl0DorrerenFunctionElementsGeneralReportFeVersion"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInactive { get { return "cl0DorrerenFunctionElementsGeneralReportInactive"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInputCaption { get { return "cl0DorrerenFunctionElementsGeneralReportInputCaption"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInputCaptionText { get { return "cl0DorrerenFunctionElementsGeneralReportInputCaptionText"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInputInverted { get { return "cl0DorrerenFunctionElementsGeneralReportInputInverted"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInputInvertedNo { get { return "cl0DorrerenFunctionElementsGeneralReportInputInvertedNo"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportInputInvertedYes { get { return "cl0DorrerenFunctionElementsGeneralReportInputInvertedYes"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString { get { return "cl0DorrerenFunctionElementsGeneralReportLinearPositionResolutionString"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportLinearPositionValue { get { return "cl0DorrerenFunctionElementsGeneralReportLinearPositionValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportLinearSpeedProMsValue { get { return "cl0DorrerenFunctionElementsGeneralReportLinearSpeedProMsValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue { get { return "cl0DorrerenFunctionElementsGeneralReportLinearSpeedRangeValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue { get { return "cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportNotConnected { get { return "cl0DorrerenFunctionElementsGeneralReportNotConnected"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportOutputCaption { get { return "cl0DorrerenFunctionElementsGeneralReportOutputCaption"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportOutputCaptionText { get { return "cl0DorrerenFunctionElementsGeneralReportOutputCaptionText"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRampLinearValue { get { return "cl0DorrerenFunctionElementsGeneralReportRampLinearValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue { get { return "cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRampValueEnhanced { get { return "cl0DorrerenFunctionElementsGeneralReportRampValueEnhanced"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition { get { return "cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearPosition"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed { get { return "cl0DorrerenFunctionElementsGeneralReportResolutionStringForLinearSpeed"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition { get { return "cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatoryPosition"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed { get { return "cl0DorrerenFunctionElementsGeneralReportResolutionStringForRotatorySpeed"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString { get { return "cl0DorrerenFunctionElementsGeneralReportRotatoryPositionResolutionString"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue { get { return "cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedProMsValue { get { return "cl0DorrerenFunctionElementsGeneralReportRotatorySpeedProMsValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue { get { return "cl0DorrerenFunctionElementsGeneralReportRotatorySpeedRangeValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue { get { return "cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportValueDisabled { get { return "cl0DorrerenFunctionElementsGeneralReportValueDisabled"; } } 
                public static string cl0DorrerenFunctionElementsGeneralReportValueEnabled { get { return "cl0DorrerenFunctionElementsGeneralReportValueEnabled"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitMilliSecond { get { return "cl0DorrerenFunctionElementsGeneralUnitMilliSecond"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling { get { return "cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText { get { return "cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute { get { return "cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeRelative { get { return "cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeRelative"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPageHeaderText"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPageTitle { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPageTitle"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPositions { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPositions"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewPositionsDescriptions { get { return "cl0DorrerenFunctionElementsGeneralUnitViewPositionsDescriptions"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewUnits { get { return "cl0DorrerenFunctionElementsGeneralUnitViewUnits"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewUnitsDescription { get { return "cl0DorrerenFunctionElementsGeneralUnitViewUnitsDescription"; } } 
                public static string cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType { get { return "cl0DorrerenFunctionElementsGeneralUnitViewWarningAxisType"; } } 
                public static string cl0DorrerenFunctionElementsGeneralValue { get { return "cl0DorrerenFunctionElementsGeneralValue"; } } 
                public static string cl0DorrerenFunctionElementsInputMotion1 { get { return "cl0DorrerenFunctionElementsInputMotion1"; } } 
                public static string cl0DorrerenFunctionElementsInputMotion2 { get { return "cl0DorrerenFunctionElementsInputMotion2"; } } 
                public static string cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange { get { return "cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange"; } } 
                public static string cl0DorrerenFunctionElementsRampReductionLabelPerMs { get { return "cl0DorrerenFunctionElementsRampReductionLabelPerMs"; } } 
                public static string cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes { get { return "cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes"; } } 
                public static string cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName { get { return "cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName"; } } 
                public static string cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles { get { return "cl0DorrerenFunctionElementsSpeedDirMonReport_PositionProfiles"; } } 
                public static string cl1FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithOneInput { get { return "cl1FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithOneInput"; } } 
                public static string cl2FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithTwoInputs { get { return "cl2FunctionElementsGeneralUnitPageFooterErrorMotionValuesDifferWithTwoInputs"; } } 
            }
        }
    }
}
