namespace NessyFE.Or.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_00003 : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        public BinRP Bin { get; private set; }
        
        public FE_00003(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new StringsRP(resourcePackage);
            this.Bin = new BinRP(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        public StringsRP Strings { get; private set; }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : lib.ResourceManagement.CachingResourcePackage {
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any<string>(AllIds, (string id) => id == resourceId);
            }
            
            public System.Drawing.Bitmap OrFeIcon {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(Ids.OrFeIcon);
                }
            }
            
            public System.Drawing.Bitmap UncachedOrFeIcon() {
                return this.GetObject<System.Drawing.Bitmap>(Ids.OrFeIcon);
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.OrFeIcon;
                }
            }
            
            public static class Ids {
                public static string OrFeIcon {
                    get {
                        return "OrFeIcon";
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                System.Linq.Enumerable.Any<string>(AllIds, (string id) => id == resourceId);
            }
            
            public string cl0NessyFunctionElementsGeneralParameter {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralParameter);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralValue {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsGeneralValue);
                }
            }
            
            public string cl0NessyFunctionElementsOrFunctionBlockName {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrFunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn1);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn2 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn2);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn3 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn3);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn4 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn4);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn5 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn5);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn6 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn6);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn7 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn7);
                }
            }
            
            public string cl0NessyFunctionElementsOrIn8 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrIn8);
                }
            }
            
            public string cl0NessyFunctionElementsOrOut1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrOut1);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPageHeadLine {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPageHeadLine);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPageHeadText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPageHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPageInverted {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPageInverted);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRange {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRange);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeInfo {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeInfo);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut1Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut1Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut2Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut2Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut3Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut3Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut4Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut4Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut5Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut5Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut6Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut6Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut7Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut7Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut8Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut8Info);
                }
            }
            
            public string cl0NessyFunctionElementsOrParameterConfigPageTitle {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrParameterConfigPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedMessage {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedMessage);
                }
            }
            
            public string cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedParam {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedParam);
                }
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0NessyFunctionElementsGeneralValue;
                    yield return Ids.cl0NessyFunctionElementsOrFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsOrIn1;
                    yield return Ids.cl0NessyFunctionElementsOrIn2;
                    yield return Ids.cl0NessyFunctionElementsOrIn3;
                    yield return Ids.cl0NessyFunctionElementsOrIn4;
                    yield return Ids.cl0NessyFunctionElementsOrIn5;
                    yield return Ids.cl0NessyFunctionElementsOrIn6;
                    yield return Ids.cl0NessyFunctionElementsOrIn7;
                    yield return Ids.cl0NessyFunctionElementsOrIn8;
                    yield return Ids.cl0NessyFunctionElementsOrOut1;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPageHeadLine;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPageInverted;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRange;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeInfo;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut1Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut2Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut3Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut4Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut5Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut6Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut7Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut8Info;
                    yield return Ids.cl0NessyFunctionElementsOrParameterConfigPageTitle;
                    yield return Ids.cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedMessage;
                    yield return Ids.cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedParam;
                }
            }
            
            public static class Ids {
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
                
                public static string cl0NessyFunctionElementsOrFunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsOrFunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn1 {
                    get {
                        return "cl0NessyFunctionElementsOrIn1";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn2 {
                    get {
                        return "cl0NessyFunctionElementsOrIn2";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn3 {
                    get {
                        return "cl0NessyFunctionElementsOrIn3";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn4 {
                    get {
                        return "cl0NessyFunctionElementsOrIn4";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn5 {
                    get {
                        return "cl0NessyFunctionElementsOrIn5";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn6 {
                    get {
                        return "cl0NessyFunctionElementsOrIn6";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn7 {
                    get {
                        return "cl0NessyFunctionElementsOrIn7";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrIn8 {
                    get {
                        return "cl0NessyFunctionElementsOrIn8";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrOut1 {
                    get {
                        return "cl0NessyFunctionElementsOrOut1";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPageHeadLine {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPageHeadLine";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPageHeadText {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPageHeadText";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPageInverted {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPageInverted";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRange {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRange";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeInfo {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut1Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut1Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut2Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut2Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut3Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut3Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut4Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut4Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut5Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut5Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut6Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut6Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut7Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut7Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut8Info {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPagePossibelValueRangeOut8Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrParameterConfigPageTitle {
                    get {
                        return "cl0NessyFunctionElementsOrParameterConfigPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedMessage {
                    get {
                        return "cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedMessage";
                    }
                }
                
                public static string cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedParam {
                    get {
                        return "cl0NessyFunctionElementsOrPlausiCheckAnyInputConnectedParam";
                    }
                }
            }
        }
    }
}
