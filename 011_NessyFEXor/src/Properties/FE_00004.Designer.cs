namespace NessyFE.Xor.Properties {
    using lib.ResourceManagement;
    
    
    /// <summary>
    ///This file contains the code to be used by the resource source generator to generate the type-safe resource package.
    ///You can alter this file to suit your needs (e.g. adding extra methods to specific resource package-subclasses).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class FE_00004 : DelegatingResourcePackage, System.IDisposable {
        
        /// <summary>
        /// String accessor
        /// </summary>
        public StringsRP Strings { get; private set; }

        /// <summary>
        /// Binary accessor
        /// </summary>
        public BinRP Bin { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resourcePackage">Resource package that serves as the basis of this one (ordered list of .rpkg files)</param>
        public FE_00004(IResourcePackage resourcePackage)
            : base(resourcePackage) {
            
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }

        /// <summary>
        /// Dispose all resources
        /// </summary>
        public void Dispose()
        {
            Bin.Dispose();
        }

        #region Nested type: BinRP
        
        /// <summary>
        /// Strongly typed class for resources
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public class BinRP : CachingResourcePackage {
            /// <summary>
            /// Resource
            /// </summary>
            public System.Drawing.Bitmap XorFeIcon {
                get {
                    return GetCachedObject<System.Drawing.Bitmap>(Ids.XorFeIcon);
                }
            }

            /// <summary>
            /// Resource (uncached)
            /// </summary>
            public System.Drawing.Bitmap UncachedXorFeIcon() {
                return GetObject<System.Drawing.Bitmap>(Ids.XorFeIcon);
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="resourcePackage">Resource package that serves as the basis of this one (ordered list of .rpkg files)</param>
            public BinRP(IResourcePackage resourcePackage)
                : base(resourcePackage) {
            }

            /// <summary>
            /// Asserts if a resource is missing in the map (this is a no-op in non-debug mode)
            /// </summary>
            /// <param name="resourceId">Id of resource to check</param>
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                global::System.Diagnostics.Debug.Assert(System.Linq.Enumerable.Any(AllIds, id => id == resourceId), string.Format(System.Globalization.CultureInfo.InvariantCulture, "Cannot find id '{0}' in resource set 'Bin'", resourceId));
            }

            /// <summary>
            /// Returns a name/value map of all resources in this package
            /// </summary>
            /// <returns>Name/value map</returns>
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.XorFeIcon;
                }
            }

            /// <summary>
            /// Strongly typed ids
            /// </summary>
            public static class Ids {
                /// <summary>
                /// Id for resource 'XorFeIcon'
                /// </summary>
	            public static string XorFeIcon { get { return "XorFeIcon";}}
            }
        }
        
        #endregion
        
        #region Nested type: StringsRP
        
        /// <summary>
        /// Strongly typed class for resources
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public class StringsRP : DelegatingResourcePackage {
            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsGeneralParameter {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralParameter);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsGeneralValue {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralValue);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorFunctionBlockName {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorFunctionBlockName);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorFunctionBlockParameterInfo {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorFunctionBlockParameterInfo);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorIn1 {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorIn1);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorIn2 {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorIn2);
                }
            }

            /// <summary>
            /// Resource
            /// </summary>
            public string cl0NessyFunctionElementsXorOut1 {
                get {
                    return GetObject<string>(Ids.cl0NessyFunctionElementsXorOut1);
                }
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="resourcePackage">Resource package that serves as the basis of this one (ordered list of .rpkg files)</param>
            public StringsRP(IResourcePackage resourcePackage)
                : base(resourcePackage) {
            }

            /// <summary>
            /// Asserts if a resource is missing in the map (this is a no-op in non-debug mode)
            /// </summary>
            /// <param name="resourceId">Id of resource to check</param>
            [System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                global::System.Diagnostics.Debug.Assert(System.Linq.Enumerable.Any(AllIds, id => id == resourceId), string.Format(System.Globalization.CultureInfo.InvariantCulture, "Cannot find id '{0}' in resource set 'Strings'", resourceId));
            }

            /// <summary>
            /// Returns a name/value map of all resources in this package
            /// </summary>
            /// <returns>Name/value map</returns>
            public static System.Collections.Generic.IEnumerable<string> AllIds {
                get {
                    yield return Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return Ids.cl0NessyFunctionElementsGeneralValue;
                    yield return Ids.cl0NessyFunctionElementsXorFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsXorFunctionBlockParameterInfo;
                    yield return Ids.cl0NessyFunctionElementsXorIn1;
                    yield return Ids.cl0NessyFunctionElementsXorIn2;
                    yield return Ids.cl0NessyFunctionElementsXorOut1;
                }
            }

            /// <summary>
            /// Strongly typed ids
            /// </summary>
            public static class Ids {
                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsGeneralUnitMilliSecond'
                /// </summary>
	            public static string cl0NessyFunctionElementsGeneralUnitMilliSecond { get { return "cl0NessyFunctionElementsGeneralUnitMilliSecond";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsGeneralParameter'
                /// </summary>
	            public static string cl0NessyFunctionElementsGeneralParameter { get { return "cl0NessyFunctionElementsGeneralParameter";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsGeneralValue'
                /// </summary>
	            public static string cl0NessyFunctionElementsGeneralValue { get { return "cl0NessyFunctionElementsGeneralValue";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorFunctionBlockName'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorFunctionBlockName { get { return "cl0NessyFunctionElementsXorFunctionBlockName";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText { get { return "cl0NessyFunctionElementsXorFunctionBlockParameterConfigPageHeadText";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorFunctionBlockParameterInfo'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorFunctionBlockParameterInfo { get { return "cl0NessyFunctionElementsXorFunctionBlockParameterInfo";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorIn1'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorIn1 { get { return "cl0NessyFunctionElementsXorIn1";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorIn2'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorIn2 { get { return "cl0NessyFunctionElementsXorIn2";}}

                /// <summary>
                /// Id for resource 'cl0NessyFunctionElementsXorOut1'
                /// </summary>
	            public static string cl0NessyFunctionElementsXorOut1 { get { return "cl0NessyFunctionElementsXorOut1";}}
            }
        }
        
        #endregion
    }
}
