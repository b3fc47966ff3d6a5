#pragma warning disable 1591

namespace NessyFE.Bool8ToUInt8Decoder.Properties {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResourceBundle : global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable {
        
        public BinaryResources Bin { get; private set; }
        
        public ResourceBundle(global::lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new global::NessyFE.Bool8ToUInt8Decoder.Properties.ResourceBundle.StringsRP(resourcePackage);
            this.Bin = new BinaryResources(resourcePackage);
        }
        
        public void Dispose() {
            this.Bin.Dispose();
        }
        
        public StringsRP Strings { get; private set; }
        
        /// <summary>
        ///   RP supporting resource type string
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : global::lib.ResourceManagement.DelegatingResourcePackage {
            
            public StringsRP(global::lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Diagnostics.Debug.Assert(global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId));
            }
            
            public string cl0NessyFunctionElementsO2U8FunctionBlockName {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8FunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In1);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In2 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In2);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In3 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In3);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In4 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In4);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In5 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In5);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In6 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In6);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In7 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In7);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8In8 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8In8);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8Out1 {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8Out1);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRange {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRange);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeInfo {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeInfo);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut1Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut1Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut2Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut2Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut3Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut3Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut4Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut4Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut5Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut5Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut6Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut6Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut7Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut7Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut8Info {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut8Info);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8ParameterConfigPageTitle {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsO2U8SummaryFooter {
                get {
                    return this.GetObject<string>(Ids.cl0NessyFunctionElementsO2U8SummaryFooter);
                }
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsO2U8FunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsO2U8In1;
                    yield return Ids.cl0NessyFunctionElementsO2U8In2;
                    yield return Ids.cl0NessyFunctionElementsO2U8In3;
                    yield return Ids.cl0NessyFunctionElementsO2U8In4;
                    yield return Ids.cl0NessyFunctionElementsO2U8In5;
                    yield return Ids.cl0NessyFunctionElementsO2U8In6;
                    yield return Ids.cl0NessyFunctionElementsO2U8In7;
                    yield return Ids.cl0NessyFunctionElementsO2U8In8;
                    yield return Ids.cl0NessyFunctionElementsO2U8Out1;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRange;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeInfo;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut1Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut2Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut3Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut4Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut5Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut6Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut7Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut8Info;
                    yield return Ids.cl0NessyFunctionElementsO2U8ParameterConfigPageTitle;
                    yield return Ids.cl0NessyFunctionElementsO2U8SummaryFooter;
                }
            }
            
            public static class Ids {
                
                public static string cl0NessyFunctionElementsO2U8FunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsO2U8FunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In1 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In1";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In2 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In2";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In3 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In3";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In4 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In4";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In5 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In5";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In6 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In6";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In7 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In7";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8In8 {
                    get {
                        return "cl0NessyFunctionElementsO2U8In8";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8Out1 {
                    get {
                        return "cl0NessyFunctionElementsO2U8Out1";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPageHeadLine";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPageHeadText";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRange {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRange";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeInfo {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeInfo";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut1Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut1Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut2Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut2Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut3Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut3Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut4Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut4Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut5Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut5Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut6Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut6Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut7Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut7Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut8Info {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPagePossibelValueRangeOut8Info";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8ParameterConfigPageTitle {
                    get {
                        return "cl0NessyFunctionElementsO2U8ParameterConfigPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsO2U8SummaryFooter {
                    get {
                        return "cl0NessyFunctionElementsO2U8SummaryFooter";
                    }
                }
            }
        }
        
        /// <summary>
        ///   RP supporting resource type object
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinaryResources : global::lib.ResourceManagement.CachingResourcePackage {
            
            public BinaryResources(global::lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [global::System.Diagnostics.ConditionalAttribute("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Diagnostics.Debug.Assert(global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId));
            }
            
            public global::System.Drawing.Bitmap O2U8FeIcon {
                get {
                    return this.GetCachedObject<global::System.Drawing.Bitmap>(Ids.O2U8FeIcon);
                }
            }
            
            public global::System.Drawing.Bitmap UncachedO2U8FeIcon() {
                return this.GetObject<global::System.Drawing.Bitmap>(Ids.O2U8FeIcon);
            }
            
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.O2U8FeIcon;
                }
            }
            
            public static class Ids {
                
                public static string O2U8FeIcon {
                    get {
                        return "O2U8FeIcon";
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
