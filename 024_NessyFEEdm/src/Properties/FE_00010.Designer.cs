namespace NessyFE.Edm.Properties {
    
    
    /// <summary>
    /// This is a strongly typed resource wrapper for the resource package 'FE.00010'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_00010 : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable {
        public FE_00010.BinRP Bin {
            get; private set;
        }
        
        public FE_00010(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                base(resourcePackage) {
            this.Strings = new FE_00010.StringsRP(resourcePackage);
            this.Bin = new FE_00010.BinRP(resourcePackage);
        }

        public void Dispose() {
            this.Bin.Dispose();
        }

        public FE_00010.StringsRP Strings {
            get; private set;
        }

        /// <summary>
        /// This is a strongly typed resource wrapper for a resource package within the resource package 'FE.00010'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : lib.ResourceManagement.CachingResourcePackage {
            
            public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Linq.Enumerable.Any(FE_00010.BinRP.AllIds, p => ((p == resourceId)));
            }

            public System.Drawing.Bitmap EdmFeIcon {
                get {
                    return this.GetCachedObject<System.Drawing.Bitmap>(FE_00010.BinRP.Ids.EdmFeIcon);
                }
            }
            
            public System.Drawing.Bitmap UncachedEdmFeIcon() {
                return this.GetObject<System.Drawing.Bitmap>(FE_00010.BinRP.Ids.EdmFeIcon);
            }

            public static global::System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.EdmFeIcon;
                }
            }

            
            public static class Ids {
                public static string EdmFeIcon {
                    get {
                        return "EdmFeIcon";
                    }
                }
            }
        }

        /// <summary>
        /// This is a strongly typed resource wrapper for a resource package within the resource package 'FE.00010'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage {
            
            public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage) : 
                    base(resourcePackage) {
            }
            
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) {
                global::System.Linq.Enumerable.Any(FE_00010.StringsRP.AllIds, p => ((p == resourceId)));
            }

            public string cl0NessyFunctionElementsEdmFunctionBlockName {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmFunctionBlockName);
                }
            }
            
            public string cl0NessyFunctionElementsEdmIn1 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmIn1);
                }
            }
            
            public string cl0NessyFunctionElementsEdmIn2 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmIn2);
                }
            }
            
            public string cl0NessyFunctionElementsEdmOut1 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmOut1);
                }
            }
            
            public string cl0NessyFunctionElementsEdmOut2 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmOut2);
                }
            }

            public string cl0NessyFunctionElementsEdmOut3 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmOut3);
                }
            }

            public string cl0NessyFunctionElementsEdmOut4 {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmOut4);
                }
            }

            public string cl0NessyFunctionElementsEdmParameterActivateFeedbackDelay {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterActivateFeedbackDelay);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParameterConfigPageTitle {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterConfigPageTitle);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParameterFeedbackDelay {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelay);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParameterFeedbackDelayHeader {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelayHeader);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParameterFeedbackDelayInfoText {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelayInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParameterMaxFeedbackTime {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParameterMaxFeedbackTime);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParamterViewHeaderText {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParamterViewHeaderText);
                }
            }
            
            public string cl0NessyFunctionElementsEdmParamterViewInfoText {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsEdmParamterViewInfoText);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralParameter {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsGeneralParameter);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }
            
            public string cl0NessyFunctionElementsGeneralValue {
                get {
                    return this.GetObject<string>(FE_00010.StringsRP.Ids.cl0NessyFunctionElementsGeneralValue);
                }
            }

            public static global::System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsEdmFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsEdmIn1;
                    yield return Ids.cl0NessyFunctionElementsEdmIn2;
                    yield return Ids.cl0NessyFunctionElementsEdmOut1;
                    yield return Ids.cl0NessyFunctionElementsEdmOut2;
                    yield return Ids.cl0NessyFunctionElementsEdmOut3;
                    yield return Ids.cl0NessyFunctionElementsEdmOut4;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterActivateFeedbackDelay;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterConfigPageTitle;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelay;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelayHeader;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterFeedbackDelayInfoText;
                    yield return Ids.cl0NessyFunctionElementsEdmParameterMaxFeedbackTime;
                    yield return Ids.cl0NessyFunctionElementsEdmParamterViewHeaderText;
                    yield return Ids.cl0NessyFunctionElementsEdmParamterViewInfoText;
                    yield return Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0NessyFunctionElementsGeneralValue;
                }
            }

            
            public static class Ids {
                public static string cl0NessyFunctionElementsEdmFunctionBlockName {
                    get {
                        return "cl0NessyFunctionElementsEdmFunctionBlockName";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmIn1 {
                    get {
                        return "cl0NessyFunctionElementsEdmIn1";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmIn2 {
                    get {
                        return "cl0NessyFunctionElementsEdmIn2";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmOut1 {
                    get {
                        return "cl0NessyFunctionElementsEdmOut1";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmOut2 {
                    get {
                        return "cl0NessyFunctionElementsEdmOut2";
                    }
                }

                public static string cl0NessyFunctionElementsEdmOut3 {
                    get {
                        return "cl0NessyFunctionElementsEdmOut3";
                    }
                }

                public static string cl0NessyFunctionElementsEdmOut4 {
                    get {
                        return "cl0NessyFunctionElementsEdmOut4";
                    }
                }

                public static string cl0NessyFunctionElementsEdmParameterActivateFeedbackDelay {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterActivateFeedbackDelay";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParameterConfigPageTitle {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterConfigPageTitle";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParameterFeedbackDelay {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterFeedbackDelay";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParameterFeedbackDelayHeader {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterFeedbackDelayHeader";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParameterFeedbackDelayInfoText {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterFeedbackDelayInfoText";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParameterMaxFeedbackTime {
                    get {
                        return "cl0NessyFunctionElementsEdmParameterMaxFeedbackTime";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParamterViewHeaderText {
                    get {
                        return "cl0NessyFunctionElementsEdmParamterViewHeaderText";
                    }
                }
                
                public static string cl0NessyFunctionElementsEdmParamterViewInfoText {
                    get {
                        return "cl0NessyFunctionElementsEdmParamterViewInfoText";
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
