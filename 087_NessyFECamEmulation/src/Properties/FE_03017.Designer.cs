namespace NessyFE.CamEmulation.Properties {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [DebuggerNonUserCode()]
    public class FE_03017 : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        
        public FE_03017(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        public StringsRP Strings { get; private set; }
        
        public BinRP Bin { get; private set; }
        
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode()]
        public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            public static class Ids {
                public static string cl0NessyFunctionElementsCamEmulationFunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationFunctionBlockName";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationInput1 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationInput1";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationInput2 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationInput2";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationInput3 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationInput3";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOutput1 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOutput1";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOutput2 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOutput2";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOutput3 {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOutput3";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageOverrunCheckEnabled {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOverrunMonitorPageOverrunCheckEnabled";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationReportPageHeadText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationReportPageHeadText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText";
                    }
                }

                public static string cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText {
                    get {
                        return "cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText";
                    }
                }
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any(AllIds, id => (id == resourceId));
            }
            
            public string cl0NessyFunctionElementsCamEmulationFunctionBlockName {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationFunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationInput1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationInput1);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationInput2 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationInput2);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationInput3 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationInput3);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOutput1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOutput1);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOutput2 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOutput2);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOutput3 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOutput3);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageOverrunCheckEnabled {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageOverrunCheckEnabled);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationReportPageHeadText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationReportPageHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText);
                }
            }
            
            public string cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText);
                }
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsCamEmulationFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationInput1;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationInput2;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationInput3;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOutput1;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOutput2;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOutput3;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageInfoText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageOverrunCheckEnabled;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationOverrunMonitorPageTitle;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationReportPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageInfoText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageTitle;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText;
                    yield return Ids.cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText;
                }
            }
        }
        
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode()]
        public class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            public static class Ids {
                public static string CamEmulationFeIcon {
                    get {
                        return "CamEmulationFeIcon";
                    }
                }

                public static string CamEmulationOverrun {
                    get {
                        return "CamEmulationOverrun";
                    }
                }

                public static string CamEmulationOverrunDiagramm {
                    get {
                        return "CamEmulationOverrunDiagramm";
                    }
                }

                public static string CamEmulationOverrunDiagramm_ToolTip {
                    get {
                        return "CamEmulationOverrunDiagramm_ToolTip";
                    }
                }

                public static string CamEmulationOverrun_ToolTip {
                    get {
                        return "CamEmulationOverrun_ToolTip";
                    }
                }

                public static string CamEmulationUpstrokeTop {
                    get {
                        return "CamEmulationUpstrokeTop";
                    }
                }

                public static string CamEmulationUpstrokeTop_ToolTip {
                    get {
                        return "CamEmulationUpstrokeTop_ToolTip";
                    }
                }
            }
            
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any(AllIds, id => (id == resourceId));
            }
            
            public System.Drawing.Bitmap CamEmulationFeIcon {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationFeIcon);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationOverrun {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrun);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationOverrunDiagramm {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrunDiagramm);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationOverrunDiagramm_ToolTip {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrunDiagramm_ToolTip);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationOverrun_ToolTip {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrun_ToolTip);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationUpstrokeTop {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationUpstrokeTop);
                }
            }
            
            public System.Drawing.Bitmap CamEmulationUpstrokeTop_ToolTip {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.CamEmulationUpstrokeTop_ToolTip);
                }
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationFeIcon() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationFeIcon);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationOverrun() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrun);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationOverrunDiagramm() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrunDiagramm);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationOverrunDiagramm_ToolTip() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrunDiagramm_ToolTip);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationOverrun_ToolTip() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationOverrun_ToolTip);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationUpstrokeTop() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationUpstrokeTop);
            }
            
            public System.Drawing.Bitmap UncachedCamEmulationUpstrokeTop_ToolTip() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.CamEmulationUpstrokeTop_ToolTip);
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.CamEmulationFeIcon;
                    yield return Ids.CamEmulationOverrun;
                    yield return Ids.CamEmulationOverrunDiagramm;
                    yield return Ids.CamEmulationOverrunDiagramm_ToolTip;
                    yield return Ids.CamEmulationOverrun_ToolTip;
                    yield return Ids.CamEmulationUpstrokeTop;
                    yield return Ids.CamEmulationUpstrokeTop_ToolTip;
                }
            }
        }
    }
}
