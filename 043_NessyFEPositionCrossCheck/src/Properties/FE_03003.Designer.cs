namespace NessyFE.PositionCrossCheck.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_03003 : global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable {
        /// <summary>
        /// Access binary resources.
        /// </summary>
        public BinRP Bin {get; private set;}
        /// <summary>
        /// Create instance that uses the specified resource package to get its resources from. 
        /// </summary>
        /// <param name="resourcePackage">The resource package to use.</param>
        public FE_03003(global::lib.ResourceManagement.IResourcePackage resourcePackage)
                : base(resourcePackage) {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage); }
        /// <summary>
        /// Call <see cref="IDisposable.Dispose"/> on the managed resource packages.
        /// </summary>
        public void Dispose() {
            Bin.Dispose(); }
        /// <summary>
        /// Access string resources.
        /// </summary>
        public StringsRP Strings {get; private set;}
        /// <summary>
        /// Provides access to resources.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : global::lib.ResourceManagement.CachingResourcePackage {
            /// <summary>
            /// Create instance that uses the specified resource package to get its resources from. 
            /// </summary>
            /// <param name="resourcePackage">The resource package to use.</param>
            public BinRP(global::lib.ResourceManagement.IResourcePackage resourcePackage)
                    : base(resourcePackage) {}
            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Linq.Enumerable.Any<string>(AllIds, id => (id == resourceId)); }
            /// <summary>
            /// Access resources from the cache. 
            /// </summary>
            public global::System.Drawing.Bitmap CheckMode_Difference {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Difference);}}
            public global::System.Drawing.Bitmap CheckMode_Difference_ToolTip {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Difference_ToolTip);}}
            public global::System.Drawing.Bitmap CheckMode_InterpolationModeDisabled {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeDisabled);}}
            public global::System.Drawing.Bitmap CheckMode_InterpolationModeDisabled_ToolTip {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeDisabled_ToolTip);}}
            public global::System.Drawing.Bitmap CheckMode_InterpolationModeEnabled {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeEnabled);}}
            public global::System.Drawing.Bitmap CheckMode_InterpolationModeEnabled_ToolTip {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeEnabled_ToolTip);}}
            public global::System.Drawing.Bitmap CheckMode_Sum {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Sum);}}
            public global::System.Drawing.Bitmap CheckMode_Sum_ToolTip {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Sum_ToolTip);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large);}}
            public global::System.Drawing.Bitmap NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small);}}
            public global::System.Drawing.Bitmap NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large);}}
            public global::System.Drawing.Bitmap NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small);}}
            public global::System.Drawing.Bitmap NF_PosCrossCheck_Icon {get {return GetCachedObject<global::System.Drawing.Bitmap>(Ids.NF_PosCrossCheck_Icon);}}
            /// <summary>
            /// Access resources without caching.
            /// </summary>
            /// <remarks>The purpose of this is to allow the resources to be garbage collected when they are no longer needed.</remarks>
            public global::System.Drawing.Bitmap UncachedCheckMode_Difference() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Difference); }
            public global::System.Drawing.Bitmap UncachedCheckMode_Difference_ToolTip() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Difference_ToolTip); }
            public global::System.Drawing.Bitmap UncachedCheckMode_InterpolationModeDisabled() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeDisabled); }
            public global::System.Drawing.Bitmap UncachedCheckMode_InterpolationModeDisabled_ToolTip() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeDisabled_ToolTip); }
            public global::System.Drawing.Bitmap UncachedCheckMode_InterpolationModeEnabled() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeEnabled); }
            public global::System.Drawing.Bitmap UncachedCheckMode_InterpolationModeEnabled_ToolTip() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_InterpolationModeEnabled_ToolTip); }
            public global::System.Drawing.Bitmap UncachedCheckMode_Sum() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Sum); }
            public global::System.Drawing.Bitmap UncachedCheckMode_Sum_ToolTip() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.CheckMode_Sum_ToolTip); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small); }
            public global::System.Drawing.Bitmap UncachedNF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large); }
            public global::System.Drawing.Bitmap UncachedNF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small); }
            public global::System.Drawing.Bitmap UncachedNF_PosCrossCheck_Icon() {
                return GetObject<global::System.Drawing.Bitmap>(Ids.NF_PosCrossCheck_Icon); }
            public static global::System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.CheckMode_Difference;
                    yield return Ids.CheckMode_Difference_ToolTip;
                    yield return Ids.CheckMode_InterpolationModeDisabled;
                    yield return Ids.CheckMode_InterpolationModeDisabled_ToolTip;
                    yield return Ids.CheckMode_InterpolationModeEnabled;
                    yield return Ids.CheckMode_InterpolationModeEnabled_ToolTip;
                    yield return Ids.CheckMode_Sum;
                    yield return Ids.CheckMode_Sum_ToolTip;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large;
                    yield return Ids.NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small;
                    yield return Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large;
                    yield return Ids.NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small;
                    yield return Ids.NF_PosCrossCheck_Icon;
                }
            }
            public static class Ids {
                public static string CheckMode_Difference { get { return "CheckMode_Difference"; } }
                public static string CheckMode_Difference_ToolTip { get { return "CheckMode_Difference_ToolTip"; } }
                public static string CheckMode_InterpolationModeDisabled { get { return "CheckMode_InterpolationModeDisabled"; } }
                public static string CheckMode_InterpolationModeDisabled_ToolTip { get { return "CheckMode_InterpolationModeDisabled_ToolTip"; } }
                public static string CheckMode_InterpolationModeEnabled { get { return "CheckMode_InterpolationModeEnabled"; } }
                public static string CheckMode_InterpolationModeEnabled_ToolTip { get { return "CheckMode_InterpolationModeEnabled_ToolTip"; } }
                public static string CheckMode_Sum { get { return "CheckMode_Sum"; } }
                public static string CheckMode_Sum_ToolTip { get { return "CheckMode_Sum_ToolTip"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large { get { return "NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small { get { return "NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large { get { return "NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small { get { return "NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large { get { return "NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Large"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small { get { return "NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Disabled_Small"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large { get { return "NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Large"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small { get { return "NF03003_V1_PositionCrossCheck_Parameter_InterpolationMode_Enabled_Small"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large { get { return "NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Large"; } }
                public static string NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small { get { return "NF03003_V1_PositionCrossCheck_Parameter_Position2Offset_DiffMode_Small"; } }
                public static string NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large { get { return "NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Large"; } }
                public static string NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small { get { return "NF03003_Vx_PositionCrossCheck_Parameter_Position2Offset_SumMode_Small"; } }
                public static string NF_PosCrossCheck_Icon { get { return "NF_PosCrossCheck_Icon"; } }
            }
        }
        /// <summary>
        /// Provides access to resources.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : global::lib.ResourceManagement.DelegatingResourcePackage {
            /// <summary>
            /// Create instance that uses the specified resource package to get its resources from. 
            /// </summary>
            /// <param name="resourcePackage">The resource package to use.</param>
            public StringsRP(global::lib.ResourceManagement.IResourcePackage resourcePackage)
                    : base(resourcePackage) {}
            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Linq.Enumerable.Any<string>(AllIds, id => (id == resourceId)); }
            public string cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeInactive {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeInactive);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle);}}
            public string cl0DorrerenFunctionElementsPccCheckModePageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckModePageTitle);}}
            public string cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText);}}
            public string cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText);}}
            public string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText);}}
            public string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineDelayMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineDelayMode);}}
            public string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineInterpolationMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineInterpolationMode);}}
            public string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamDelayMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamDelayMode);}}
            public string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode);}}
            public string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionCheckStatus {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionCheckStatus);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionWarningStatus {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionWarningStatus);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolatedAbsPosValid {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolatedAbsPosValid);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolatedRelPosValid {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolatedRelPosValid);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolationMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationMode);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseOperatingMode {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingMode);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeAbsolutePosition {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeAbsolutePosition);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeDisabled {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeDisabled);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeInvalid {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeInvalid);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeRelativePosition {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeRelativePosition);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseRelativePositionCheckStatus {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePositionCheckStatus);}}
            public string cl0DorrerenFunctionElementsPccDiagnoseRelativePositionWarningStatus {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePositionWarningStatus);}}
            public string cl0DorrerenFunctionElementsPccErrorMessagesPageEnableInputInhibitErrorMsgs {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageEnableInputInhibitErrorMsgs);}}
            public string cl0DorrerenFunctionElementsPccErrorMessagesPageResetHeadline {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageResetHeadline);}}
            public string cl0DorrerenFunctionElementsPccErrorMessagesPageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageTitle);}}
            public string cl0DorrerenFunctionElementsPccFunctionBlockName {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccFunctionBlockName);}}
            public string cl0DorrerenFunctionElementsPccInput1 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput1);}}
            public string cl0DorrerenFunctionElementsPccInput2 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput2);}}
            public string cl0DorrerenFunctionElementsPccInput3 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput3);}}
            public string cl0DorrerenFunctionElementsPccInput4 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput4);}}
            public string cl0DorrerenFunctionElementsPccInput5 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput5);}}
            public string cl0DorrerenFunctionElementsPccInput6 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccInput6);}}
            public string cl0DorrerenFunctionElementsPccOutput1 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccOutput1);}}
            public string cl0DorrerenFunctionElementsPccOutput2 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccOutput2);}}
            public string cl0DorrerenFunctionElementsPccOutput3 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccOutput3);}}
            public string cl0DorrerenFunctionElementsPccOutput4 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccOutput4);}}
            public string cl0DorrerenFunctionElementsPccOutput5 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccOutput5);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol2 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol2);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol3 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol3);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableWarningPosTolWarningLevel {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableWarningPosTolWarningLevel);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3 {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle);}}
            public string cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelMilliseconds {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelMilliseconds);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamEnableDriftTime {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamEnableDriftTime);}}
            public string cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle);}}
            public string cl0DorrerenFunctionElementsPccReportHeadlineResponseTime {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccReportHeadlineResponseTime);}}
            public string cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay);}}
            public string cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay);}}
            public string cl0DorrerenFunctionElementsPccResetPageEnableInputReset {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccResetPageEnableInputReset);}}
            public string cl0DorrerenFunctionElementsPccResetPageResetHeadline {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccResetPageResetHeadline);}}
            public string cl0DorrerenFunctionElementsPccResetPageTitle {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsPccResetPageTitle);}}
            public string cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange {get {return GetObject<string>(Ids.cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange);}}
            public static global::System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeInactive;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckModePageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText;
                    yield return Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineDelayMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineInterpolationMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamDelayMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionCheckStatus;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionWarningStatus;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolatedAbsPosValid;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolatedRelPosValid;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingMode;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeAbsolutePosition;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeDisabled;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeInvalid;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseOperatingModeRelativePosition;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePositionCheckStatus;
                    yield return Ids.cl0DorrerenFunctionElementsPccDiagnoseRelativePositionWarningStatus;
                    yield return Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageEnableInputInhibitErrorMsgs;
                    yield return Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageResetHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsPccErrorMessagesPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccFunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput1;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput2;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput3;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput4;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput5;
                    yield return Ids.cl0DorrerenFunctionElementsPccInput6;
                    yield return Ids.cl0DorrerenFunctionElementsPccOutput1;
                    yield return Ids.cl0DorrerenFunctionElementsPccOutput2;
                    yield return Ids.cl0DorrerenFunctionElementsPccOutput3;
                    yield return Ids.cl0DorrerenFunctionElementsPccOutput4;
                    yield return Ids.cl0DorrerenFunctionElementsPccOutput5;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol2;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol3;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableWarningPosTolWarningLevel;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelMilliseconds;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamEnableDriftTime;
                    yield return Ids.cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsPccReportHeadlineResponseTime;
                    yield return Ids.cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay;
                    yield return Ids.cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay;
                    yield return Ids.cl0DorrerenFunctionElementsPccResetPageEnableInputReset;
                    yield return Ids.cl0DorrerenFunctionElementsPccResetPageResetHeadline;
                    yield return Ids.cl0DorrerenFunctionElementsPccResetPageTitle;
                    yield return Ids.cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange;
                }
            }
            public static class Ids {
                public static string cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline { get { return "cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeInactive { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeInactive"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2 { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance { get { return "cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText { get { return "cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle { get { return "cl0DorrerenFunctionElementsPccCheckModePageResetValuesDialogTitle"; } }
                public static string cl0DorrerenFunctionElementsPccCheckModePageTitle { get { return "cl0DorrerenFunctionElementsPccCheckModePageTitle"; } }
                public static string cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText { get { return "cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName { get { return "cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText { get { return "cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText"; } }
                public static string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineDelayMode { get { return "cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineDelayMode"; } }
                public static string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineInterpolationMode { get { return "cl0DorrerenFunctionElementsPccDelayAndInterpolationPageHeadlineInterpolationMode"; } }
                public static string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamDelayMode { get { return "cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamDelayMode"; } }
                public static string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode { get { return "cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode"; } }
                public static string cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle { get { return "cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionCheckStatus { get { return "cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionCheckStatus"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionWarningStatus { get { return "cl0DorrerenFunctionElementsPccDiagnoseAbsolutePositionWarningStatus"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation { get { return "cl0DorrerenFunctionElementsPccDiagnoseAbsoultePosDerivation"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolatedAbsPosValid { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolatedAbsPosValid"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolatedRelPosValid { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolatedRelPosValid"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolationMode { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolationMode"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeInvalid"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn1Interpolated"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeMotionIn2Interpolated"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout { get { return "cl0DorrerenFunctionElementsPccDiagnoseInterpolationModeWithout"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseOperatingMode { get { return "cl0DorrerenFunctionElementsPccDiagnoseOperatingMode"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeAbsolutePosition { get { return "cl0DorrerenFunctionElementsPccDiagnoseOperatingModeAbsolutePosition"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeDisabled { get { return "cl0DorrerenFunctionElementsPccDiagnoseOperatingModeDisabled"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeInvalid { get { return "cl0DorrerenFunctionElementsPccDiagnoseOperatingModeInvalid"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseOperatingModeRelativePosition { get { return "cl0DorrerenFunctionElementsPccDiagnoseOperatingModeRelativePosition"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation { get { return "cl0DorrerenFunctionElementsPccDiagnoseRelativePosDerivation"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseRelativePositionCheckStatus { get { return "cl0DorrerenFunctionElementsPccDiagnoseRelativePositionCheckStatus"; } }
                public static string cl0DorrerenFunctionElementsPccDiagnoseRelativePositionWarningStatus { get { return "cl0DorrerenFunctionElementsPccDiagnoseRelativePositionWarningStatus"; } }
                public static string cl0DorrerenFunctionElementsPccErrorMessagesPageEnableInputInhibitErrorMsgs { get { return "cl0DorrerenFunctionElementsPccErrorMessagesPageEnableInputInhibitErrorMsgs"; } }
                public static string cl0DorrerenFunctionElementsPccErrorMessagesPageResetHeadline { get { return "cl0DorrerenFunctionElementsPccErrorMessagesPageResetHeadline"; } }
                public static string cl0DorrerenFunctionElementsPccErrorMessagesPageTitle { get { return "cl0DorrerenFunctionElementsPccErrorMessagesPageTitle"; } }
                public static string cl0DorrerenFunctionElementsPccFunctionBlockName { get { return "cl0DorrerenFunctionElementsPccFunctionBlockName"; } }
                public static string cl0DorrerenFunctionElementsPccInput1 { get { return "cl0DorrerenFunctionElementsPccInput1"; } }
                public static string cl0DorrerenFunctionElementsPccInput2 { get { return "cl0DorrerenFunctionElementsPccInput2"; } }
                public static string cl0DorrerenFunctionElementsPccInput3 { get { return "cl0DorrerenFunctionElementsPccInput3"; } }
                public static string cl0DorrerenFunctionElementsPccInput4 { get { return "cl0DorrerenFunctionElementsPccInput4"; } }
                public static string cl0DorrerenFunctionElementsPccInput5 { get { return "cl0DorrerenFunctionElementsPccInput5"; } }
                public static string cl0DorrerenFunctionElementsPccInput6 { get { return "cl0DorrerenFunctionElementsPccInput6"; } }
                public static string cl0DorrerenFunctionElementsPccOutput1 { get { return "cl0DorrerenFunctionElementsPccOutput1"; } }
                public static string cl0DorrerenFunctionElementsPccOutput2 { get { return "cl0DorrerenFunctionElementsPccOutput2"; } }
                public static string cl0DorrerenFunctionElementsPccOutput3 { get { return "cl0DorrerenFunctionElementsPccOutput3"; } }
                public static string cl0DorrerenFunctionElementsPccOutput4 { get { return "cl0DorrerenFunctionElementsPccOutput4"; } }
                public static string cl0DorrerenFunctionElementsPccOutput5 { get { return "cl0DorrerenFunctionElementsPccOutput5"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol2 { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol2"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol3 { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableInputPosTol3"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableWarningPosTolWarningLevel { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageEnableWarningPosTolWarningLevel"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1 { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2 { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3 { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle"; } }
                public static string cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine { get { return "cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelMilliseconds { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelMilliseconds"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamEnableDriftTime { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamEnableDriftTime"; } }
                public static string cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle { get { return "cl0DorrerenFunctionElementsPccRelativePosSettingsPageTitle"; } }
                public static string cl0DorrerenFunctionElementsPccReportHeadlineResponseTime { get { return "cl0DorrerenFunctionElementsPccReportHeadlineResponseTime"; } }
                public static string cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay { get { return "cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay"; } }
                public static string cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay { get { return "cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay"; } }
                public static string cl0DorrerenFunctionElementsPccResetPageEnableInputReset { get { return "cl0DorrerenFunctionElementsPccResetPageEnableInputReset"; } }
                public static string cl0DorrerenFunctionElementsPccResetPageResetHeadline { get { return "cl0DorrerenFunctionElementsPccResetPageResetHeadline"; } }
                public static string cl0DorrerenFunctionElementsPccResetPageTitle { get { return "cl0DorrerenFunctionElementsPccResetPageTitle"; } }
                public static string cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange { get { return "cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange"; } }
            }
        }
    }
}
