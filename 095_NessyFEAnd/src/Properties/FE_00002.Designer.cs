namespace NessyFE.And.Properties {
    using System;
    using lib.ResourceManagement;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <summary>
    ///  A wrapper class for resources and objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_00002 : DelegatingResourcePackage, IDisposable {
        public FE_00002(IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new FE_00002.StringsRP(resourcePackage);
            this.Bin = new FE_00002.BinRP(resourcePackage);
        }
        
        public FE_00002.BinRP Bin {
            get;
            private set;
        }
        
        /// <summary>
        /// Strings AssemblyResource package
        /// </summary>
        public FE_00002.StringsRP Strings {
            get;
            private set;
        }
        
        /// <summary>
        ///  Disposes all resources
        /// </summary>
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        /// <summary>
        /// Images and Binary resource package class of the NessyFE.And assembly
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : CachingResourcePackage {
            
            public BinRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                Enumerable.Any(AllIds, id => id == resourceId);
            }
            
            /// <summary>
            /// Returns a cached instance of the bitmap object 'AndFeIcon'.
            /// </summary>
            public System.Drawing.Bitmap AndFeIcon {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(FE_00002.BinRP.Ids.AndFeIcon);
                }
            }
            
            /// <summary>
            /// Returns a new instance of the bitmap object 'AndFeIcon'.
            /// </summary>
            public System.Drawing.Bitmap UncachedAndFeIcon() {
                return this.GetObject<System.Drawing.Bitmap>(FE_00002.BinRP.Ids.AndFeIcon);
            }
            
            public static IEnumerable<string> AllIds {
                get {
                    yield return FE_00002.BinRP.Ids.AndFeIcon;
                }
            }
            
            /// <summary>
            /// Lists all ids of this resource package.
            /// </summary>
            public static class Ids {
                
                public static string AndFeIcon {
                    get {
                        return "AndFeIcon";
                    }
                }
            }
        }
        
        /// <summary>
        /// Strings AssemblyResource package
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : DelegatingResourcePackage {
            
            public StringsRP(IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                Enumerable.Any(AllIds, id => id == resourceId);
            }
            
            public string cl0NessyFunctionElementsAndFunctionBlockName {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndFunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn1 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn1);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn2 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn2);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn3 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn3);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn4 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn4);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn5 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn5);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn6 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn6);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn7 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn7);
                }
            }
            
            public string cl0NessyFunctionElementsAndIn8 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn8);
                }
            }
            
            public string cl0NessyFunctionElementsAndOut1 {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndOut1);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPageHeadLine {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageHeadLine);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPageHeadText {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPageInverted {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageInverted);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRange {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRange);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeInfo {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeInfo);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut1Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut1Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut2Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut2Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut3Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut3Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut4Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut4Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut5Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut5Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut6Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut6Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut7Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut7Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut8Info {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut8Info);
                }
            }
            
            public string cl0NessyFunctionElementsAndParameterConfigPageTitle {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedMessage {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedMessage);
                }
            }
            
            public string cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedParam {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedParam);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralParameter {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralParameter);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralValue {
                get {
                    return this.GetObject<string>(FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralValue);
                }
            }
            
            public static IEnumerable<string> AllIds {
                get {
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndFunctionBlockName;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn1;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn2;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn3;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn4;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn5;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn6;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn7;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndIn8;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndOut1;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageHeadLine;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageHeadText;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageInverted;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRange;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeInfo;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut1Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut2Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut3Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut4Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut5Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut6Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut7Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut8Info;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndParameterConfigPageTitle;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedMessage;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedParam;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return FE_00002.StringsRP.Ids.cl0NessyFunctionElementsGeneralValue;
                }
            }
            
            /// <summary>
            /// Lists all ids of this resource package.
            /// </summary>
            public static class Ids {
                
                public static string cl0NessyFunctionElementsAndFunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsAndFunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn1 {
                    get {
                        return "cl0NessyFunctionElementsAndIn1";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn2 {
                    get {
                        return "cl0NessyFunctionElementsAndIn2";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn3 {
                    get {
                        return "cl0NessyFunctionElementsAndIn3";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn4 {
                    get {
                        return "cl0NessyFunctionElementsAndIn4";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn5 {
                    get {
                        return "cl0NessyFunctionElementsAndIn5";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn6 {
                    get {
                        return "cl0NessyFunctionElementsAndIn6";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn7 {
                    get {
                        return "cl0NessyFunctionElementsAndIn7";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndIn8 {
                    get {
                        return "cl0NessyFunctionElementsAndIn8";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndOut1 {
                    get {
                        return "cl0NessyFunctionElementsAndOut1";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPageHeadLine {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPageHeadLine";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPageHeadText {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPageHeadText";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPageInverted {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPageInverted";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRange {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRange";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeInfo {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut1Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut1Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut2Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut2Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut3Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut3Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut4Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut4Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut5Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut5Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut6Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut6Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut7Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut7Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut8Info {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPagePossibelValueRangeOut8Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndParameterConfigPageTitle {
                    get {
                        return "cl0NessyFunctionElementsAndParameterConfigPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedMessage {
                    get {
                        return "cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedMessage";
                    }
                }
                
                public static string cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedParam {
                    get {
                        return "cl0NessyFunctionElementsAndPlausiCheckAnyInputConnectedParam";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralParameter {
                    get {
                        return "cl0NessyFunctionElementsGeneralParameter";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                    get {
                        return "cl0NessyFunctionElementsGeneralUnitMilliSecond";
                    }
                }
                
                public static string cl0NessyFunctionElementsGeneralValue {
                    get {
                        return "cl0NessyFunctionElementsGeneralValue";
                    }
                }
            }
        }
    }
}
