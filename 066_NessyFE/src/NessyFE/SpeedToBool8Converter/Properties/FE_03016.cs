/*
 * Exposes a fixed set of named resources, one bitmap and twenty-seven strings, as typed properties
 * over a single IResourcePackage handed in by the caller. The outer class wraps that package and
 * builds two nested packages on the same source. BinRP reads the bitmap through its caching base
 * and can also fetch it uncached. StringsRP reads each string through GetObject on every access.
 * Each nested class keeps its keys in a static Ids class, uses them in its properties and lists
 * them again in a lazy AllIds iterator, so these places must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using lib.ResourceManagement;
using Microsoft.Practices.ObjectBuilder;
using System.Windows;
using System.Drawing;
using System.Diagnostics;



namespace NessyFE.SpeedToBool8Converter.Properties {
    /// <summary>
    /// Resource package for 'FE-03016'
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FE_03016: DelegatingResourcePackage, IDisposable
    {

        #region Public members

	    /// <summary>
	    /// Assigned once in the constructor and never reassigned, since the setter is private.
	    /// Dispose calls through it without a null check, which holds because the constructor
	    /// always assigns it.
	    /// </summary>
	    public FE_03016.BinRP Bin { get; private set; }
        
        /// <summary>
        /// The same resourcePackage reference goes to the base class and to both nested packages.
        /// An id looked up through the outer object, Strings or Bin is therefore resolved against
        /// that one source.
        /// </summary>
        public FE_03016(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            Strings = new StringsRP(resourcePackage);
            // Bin is the nested package built on CachingResourcePackage, and it is the one that
            // the outer Dispose forwards to.
            Bin = new BinRP(resourcePackage);
        }
        
        /// <summary>
        /// Disposal reaches Bin only. Strings and the resourcePackage passed to the constructor are
        /// not disposed here, so the caller still owns the package it supplied.
        /// </summary>
        public void Dispose()
        {
            Bin.Dispose();
        }

        /// <summary>
        /// Assigned once in the constructor alongside Bin. String lookups through it go straight to
        /// GetObject, and this class keeps no cache of its own for them.
        /// </summary>
        public StringsRP Strings { get; private set; }
        #endregion

        #region Internal classes
        /// <summary>
        /// Typed access to the binary resources. The single bitmap id is declared in Ids and
        /// repeated in AllIds, and both the cached and the uncached accessor resolve it through
        /// that id.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class BinRP : CachingResourcePackage
        {
            #region Public members
            /// <summary>
            /// Passes the package unchanged to the caching base. The class adds no state of its
            /// own, so any caching is done by CachingResourcePackage.
            /// </summary>
            public BinRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }
            
            /// <summary>
            /// Because of the Conditional attribute, calls to this method are removed at compile
            /// time from any build where DEBUG is not defined, argument expressions included.
            /// Calling code must therefore not depend on a side effect of evaluating those
            /// arguments.
            /// </summary>
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                AllIds.Any(id => id == resourceId);
            }

            /// <summary>
            /// Convenient property to access the resource with id: 'S2OCFeIcon'.
            /// Object is cached for subsequent request.
            /// </summary>
            public System.Drawing.Bitmap S2OCFeIcon => GetCachedObject<System.Drawing.Bitmap>(Ids.S2OCFeIcon);

            // Returns the resource object without caching.
            public System.Drawing.Bitmap UncachedS2OCFeIcon()
            {
                // Calls GetObject directly and bypasses GetCachedObject, so the Bitmap comes from
                // the package on each call rather than from the cached entry used by S2OCFeIcon.
                return GetObject<System.Drawing.Bitmap>(Ids.S2OCFeIcon);
            }
            
            /// <summary>
            /// Iterator property: nothing runs until enumeration starts, and each new enumeration
            /// runs the getter again from the top, yielding the one bitmap id.
            /// </summary>
            public static IEnumerable<string> AllIds
            {
                get
                {
                    // Must stay in step with Ids. An id added to Ids but not yielded here is
                    // invisible to anything that walks AllIds, such as AssertValidId.
                    yield return Ids.S2OCFeIcon;
                }
            }
            
            #endregion

            #region Internal classes
            /// <summary>
            /// Holds the key strings passed to GetCachedObject and GetObject. Each key must match
            /// the name the resource has in the underlying package.
            /// </summary>
            public static class Ids
            {
                /// <summary>
                /// Expression-bodied, so the literal is returned on every read. The key text equals
                /// the property name, which keeps lookups by string and lookups through Ids in
                /// agreement.
                /// </summary>
                public static string S2OCFeIcon => "S2OCFeIcon";
            }
            #endregion
        }

        /// <summary>
        /// Typed string access over the same package. Unlike BinRP, this class derives from
        /// DelegatingResourcePackage, so its properties call GetObject on every read and nothing is
        /// cached here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class StringsRP : DelegatingResourcePackage
        {
            #region Public members
            /// <summary>
            /// Adds no state. Every property reads through the base class using the package given
            /// here.
            /// </summary>
            public StringsRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }
            #region string resources
            /// <summary>
            /// Follows the same DEBUG-only rule as BinRP.AssertValidId: without DEBUG, calls vanish
            /// together with their argument expressions.
            /// </summary>
            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                AllIds.Any(id => id == resourceId);
            }

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8In1'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8In1 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8In1);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out1'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out1 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out1);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out10'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out10 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out10);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out11'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out11 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out11);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out12'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out12 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out12);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out13'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out13 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out13);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out14'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out14 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out14);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out15'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out15 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out15);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out16'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out16 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out16);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out17'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out17 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out17);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out18'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out18 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out18);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out2'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out2 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out2);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out3'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out3 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out3);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out4'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out4 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out4);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out5'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out5 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out5);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out6'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out6 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out6);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out7'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out7 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out7);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out8'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out8 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out8);

            /// <summary>
            /// Convenient property to access the resource with id: 'cl0DorrerenFunctionElementsSpeedToBool8Out9'.
            /// </summary>
            public string cl0DorrerenFunctionElementsSpeedToBool8Out9 => GetObject<string>(Ids.cl0DorrerenFunctionElementsSpeedToBool8Out9);

            #endregion
            /// <summary>
            /// Gets all res id's available in resource class.
            /// </summary>
            public static IEnumerable<string> AllIds
            {
                // Lazy iterator over the twenty-seven string ids, in the same order as Ids. Each
                // enumeration restarts at the first yield, and a consumer that stops early, as Any
                // does on a match, never reaches the later lines.
                get
                {
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs;
                    // In1 is the single input id. Eighteen Out ids follow it, covering Out1
                    // through Out18.
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8In1;
                    // The ids run in string order rather than numeric order. After Out1 come Out10
                    // to Out18, then Out2 to Out9, because comparing Out10 with Out2 is decided at
                    // the first differing character, '1' against '2'.
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out1;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out10;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out11;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out12;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out13;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out14;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out15;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out16;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out17;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out18;
                    // Out2 follows Out18 here. Code that needs outputs by number should parse the
                    // suffix rather than rely on position in this sequence.
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out2;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out3;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out4;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out5;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out6;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out7;
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out8;
                    // Last yield. A new string resource needs a line here as well as an Ids entry
                    // and a property, or AllIds will not include it.
                    yield return Ids.cl0DorrerenFunctionElementsSpeedToBool8Out9;
                }
            }
            #endregion

            #region Internal classes
            /// <summary>
            /// Each key here is the lookup id given to GetObject and has the same text as its
            /// property name. Renaming a property without changing its literal keeps the old
            /// resource key.
            /// </summary>
            public static class Ids
            {
                /// <summary>
                /// The two FunctionBlockName keys differ only by the V2 suffix, so they are
                /// separate entries in the package, and both are listed in AllIds.
                /// </summary>
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName => "cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2 => "cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText => "cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageHeadText";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange => "cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterConfigPageSpeedRange";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo => "cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionParameterInfo";
                /// <summary>
                /// The literal must match the package key character for character. Editing it here
                /// without changing the resource key makes GetObject look up a key the package does
                /// not hold.
                /// </summary>
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange => "cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRange";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo => "cl0DorrerenFunctionElementsSpeedToBool8ConverterParameterConfigPagePossibelValueRangeInfo";
                public static string cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs => "cl0DorrerenFunctionElementsSpeedToBool8ConverterReportParameterNoOfActivatedOutputs";
                /// <summary>
                /// In1 and the Out keys share one prefix and differ only in their suffix, so a
                /// single wrong character in the suffix points to a different resource.
                /// </summary>
                public static string cl0DorrerenFunctionElementsSpeedToBool8In1 => "cl0DorrerenFunctionElementsSpeedToBool8In1";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out1 => "cl0DorrerenFunctionElementsSpeedToBool8Out1";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out10 => "cl0DorrerenFunctionElementsSpeedToBool8Out10";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out11 => "cl0DorrerenFunctionElementsSpeedToBool8Out11";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out12 => "cl0DorrerenFunctionElementsSpeedToBool8Out12";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out13 => "cl0DorrerenFunctionElementsSpeedToBool8Out13";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out14 => "cl0DorrerenFunctionElementsSpeedToBool8Out14";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out15 => "cl0DorrerenFunctionElementsSpeedToBool8Out15";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out16 => "cl0DorrerenFunctionElementsSpeedToBool8Out16";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out17 => "cl0DorrerenFunctionElementsSpeedToBool8Out17";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out18 => "cl0DorrerenFunctionElementsSpeedToBool8Out18";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out2 => "cl0DorrerenFunctionElementsSpeedToBool8Out2";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out3 => "cl0DorrerenFunctionElementsSpeedToBool8Out3";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out4 => "cl0DorrerenFunctionElementsSpeedToBool8Out4";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out5 => "cl0DorrerenFunctionElementsSpeedToBool8Out5";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out6 => "cl0DorrerenFunctionElementsSpeedToBool8Out6";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out7 => "cl0DorrerenFunctionElementsSpeedToBool8Out7";
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out8 => "cl0DorrerenFunctionElementsSpeedToBool8Out8";
                /// <summary>
                /// Last key. Each of the 27 literals here is yielded once in AllIds, so the two
                /// lists have the same count and order.
                /// </summary>
                public static string cl0DorrerenFunctionElementsSpeedToBool8Out9 => "cl0DorrerenFunctionElementsSpeedToBool8Out9";
            }
            #endregion
        }
        #endregion
    }

}
