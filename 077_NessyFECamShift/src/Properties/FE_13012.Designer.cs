namespace NessyFE.CamShift.Properties {
    using lib.ResourceManagement;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    public class FE_13012 : DelegatingResourcePackage, System.IDisposable {
        
        [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public class BinRP : CachingResourcePackage {
            public static class Ids {
                public static string CamShiftDiagramm {
                    get { return "CamShiftDiagramm"; }
                }
                
                public static string CamShiftDiagramm_ToolTip {
                    get { return "CamShiftDiagramm_ToolTip"; }
                }
                
                public static string CamShiftFeIcon {
                    get { return "CamShiftFeIcon"; }
                }
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                Enumerable.Any(AllIds, id => (id == resourceId));
            }
            
            public System.Drawing.Bitmap CamShiftDiagramm {
                get {
                    return GetCachedObject< System.Drawing.Bitmap>(Ids.CamShiftDiagramm);
                }
            }
            
            public System.Drawing.Bitmap CamShiftDiagramm_ToolTip {
                get {
                    return GetCachedObject< System.Drawing.Bitmap>(Ids.CamShiftDiagramm_ToolTip);
                }
            }
            
            public System.Drawing.Bitmap CamShiftFeIcon {
                get {
                    return GetCachedObject< System.Drawing.Bitmap>(Ids.CamShiftFeIcon);
                }
            }
            
            public System.Drawing.Bitmap UncachedCamShiftDiagramm() {
                return GetObject< System.Drawing.Bitmap>(Ids.CamShiftDiagramm);
            }
            
            public System.Drawing.Bitmap UncachedCamShiftDiagramm_ToolTip() {
                return GetObject< System.Drawing.Bitmap>(Ids.CamShiftDiagramm_ToolTip);
            }
            
            public System.Drawing.Bitmap UncachedCamShiftFeIcon() {
                return GetObject< System.Drawing.Bitmap>(Ids.CamShiftFeIcon);
            }
            
            public static IEnumerable<string> AllIds {
                get {
                    yield return Ids.CamShiftDiagramm;
                    yield return Ids.CamShiftDiagramm_ToolTip;
                    yield return Ids.CamShiftFeIcon;
                }
            }
            
            public BinRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public class StringsRP : DelegatingResourcePackage {
            public static class Ids {
                public static string cl0NessyFunctionElementsCamShiftFunctionBlockName {
                    get { return "cl0NessyFunctionElementsCamShiftFunctionBlockName"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftInput1 {
                    get { return "cl0NessyFunctionElementsCamShiftInput1"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftInput2 {
                    get { return "cl0NessyFunctionElementsCamShiftInput2"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftInput3 {
                    get { return "cl0NessyFunctionElementsCamShiftInput3"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageInfoText {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageInfoText"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOffsetPageTitle {
                    get { return "cl0NessyFunctionElementsCamShiftOffsetPageTitle"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOutput1 {
                    get { return "cl0NessyFunctionElementsCamShiftOutput1"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOutput2 {
                    get { return "cl0NessyFunctionElementsCamShiftOutput2"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftOutput3 {
                    get { return "cl0NessyFunctionElementsCamShiftOutput3"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftReportPageHeadText {
                    get { return "cl0NessyFunctionElementsCamShiftReportPageHeadText"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange {
                    get { return "cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText {
                    get { return "cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText {
                    get { return "cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText"; }
                }
                
                public static string cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText {
                    get { return "cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText"; }
                }
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                Enumerable.Any(AllIds, id => (id == resourceId));
            }
            
            public string cl0NessyFunctionElementsCamShiftFunctionBlockName {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftFunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftInput1 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftInput1);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftInput2 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftInput2);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftInput3 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftInput3);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageInfoText {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOffsetPageTitle {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOffsetPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOutput1 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOutput1);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOutput2 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOutput2);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftOutput3 {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftOutput3);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftReportPageHeadText {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftReportPageHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText {
                get {
                    return GetObject< string>(Ids.cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText);
                }
            }
            
            public static IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsCamShiftFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsCamShiftInput1;
                    yield return Ids.cl0NessyFunctionElementsCamShiftInput2;
                    yield return Ids.cl0NessyFunctionElementsCamShiftInput3;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageInfoText;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOffsetPageTitle;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOutput1;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOutput2;
                    yield return Ids.cl0NessyFunctionElementsCamShiftOutput3;
                    yield return Ids.cl0NessyFunctionElementsCamShiftReportPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange;
                    yield return Ids.cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText;
                }
            }
            
            public StringsRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
        }
        
        public BinRP Bin { get; private set; }
        
        public StringsRP Strings { get; private set; }
        
        public FE_13012(IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new StringsRP(resourcePackage);
            this.Bin = new BinRP(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
    }
}
