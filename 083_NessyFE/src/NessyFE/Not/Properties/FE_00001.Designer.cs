namespace NessyFE.Not.Properties
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.CodeDom.Compiler;
    using System.Linq;
    using lib.ResourceManagement;

    /// <summary>
    /// Provides typed access to resources across all resource files in this package.
    /// </summary>
    /// <remarks>
    /// In the case that resource ids are duplicated between a strings and binary
    /// resource in a package, strings is preferred. The binary resource for that
    /// id can be accessed using the UncachedXXX name.
    /// </remarks>
    [DebuggerNonUserCode]
    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    public class FE_00001 : DelegatingResourcePackage, System.IDisposable
    {
        public FE_00001.BinRP Bin { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FE_00001"/> class.
        /// </summary>
        /// <param name="resourcePackage">The resource system.</param>
        public FE_00001(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            Strings = new FE_00001.StringsRP(resourcePackage);
            Bin = new FE_00001.BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }

        public FE_00001.StringsRP Strings { get; private set; }

        [DebuggerNonUserCode]
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        public class BinRP : CachingResourcePackage
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BinRP"/> class.
            /// </summary>
            /// <param name="resourcePackage">The resource system.</param>
            public BinRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                AllIds.Any(id => id == resourceId);
            }

            /// <summary>
            /// Gets NotFeIcon. (Image)
            /// </summary>
            public Bitmap NotFeIcon
            {
                get
                {
                    return GetCachedObject<Bitmap>(Ids.NotFeIcon);
                }
            }

            /// <summary>
            /// Gets uncached NotFeIcon. (Image)
            /// </summary>
            public Bitmap UncachedNotFeIcon()
            {
                return GetObject<Bitmap>(Ids.NotFeIcon);
            }

            /// <summary>
            /// Gets all ids.
            /// </summary>
            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.NotFeIcon;
                    yield break;
                }
            }

            public static class Ids
            {
                public static string NotFeIcon
                {
                    get
                    {
                        return "NotFeIcon";
                    }
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        public class StringsRP : DelegatingResourcePackage
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="StringsRP"/> class.
            /// </summary>
            /// <param name="resourcePackage">The resource system.</param>
            public StringsRP(IResourcePackage resourcePackage)
                : base(resourcePackage)
            {
            }

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                AllIds.Any(id => id == resourceId);
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsGeneralParameter.
            /// </summary>
            public string cl0DorrerenFunctionElementsGeneralParameter
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralParameter);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsGeneralUnitMilliSecond.
            /// </summary>
            public string cl0DorrerenFunctionElementsGeneralUnitMilliSecond
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsGeneralValue.
            /// </summary>
            public string cl0DorrerenFunctionElementsGeneralValue
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsGeneralValue);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotFunctionBlockName.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotFunctionBlockName
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotFunctionBlockName);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn1.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn1
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn1);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn2.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn2
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn2);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn3.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn3
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn3);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn4.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn4
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn4);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn5.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn5
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn5);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn6.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn6
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn6);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn7.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn7
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn7);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotIn8.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotIn8
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotIn8);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut1.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut1
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut1);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut2.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut2
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut2);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut3.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut3
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut3);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut4.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut4
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut4);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut5.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut5
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut5);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut6.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut6
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut6);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut7.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut7
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut7);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotOut8.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotOut8
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotOut8);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info);
                }
            }

            /// <summary>
            /// Gets cl0DorrerenFunctionElementsNotParameterConfigPageTitle.
            /// </summary>
            public string cl0DorrerenFunctionElementsNotParameterConfigPageTitle
            {
                get
                {
                    return GetObject<string>(Ids.cl0DorrerenFunctionElementsNotParameterConfigPageTitle);
                }
            }

            /// <summary>
            /// Gets all ids.
            /// </summary>
            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.cl0DorrerenFunctionElementsGeneralParameter;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0DorrerenFunctionElementsGeneralValue;
                    yield return Ids.cl0DorrerenFunctionElementsNotFunctionBlockName;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn1;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn2;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn3;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn4;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn5;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn6;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn7;
                    yield return Ids.cl0DorrerenFunctionElementsNotIn8;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut1;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut2;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut3;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut4;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut5;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut6;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut7;
                    yield return Ids.cl0DorrerenFunctionElementsNotOut8;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info;
                    yield return Ids.cl0DorrerenFunctionElementsNotParameterConfigPageTitle;
                    yield break;
                }
            }

            public static class Ids
            {
                public static string cl0DorrerenFunctionElementsGeneralParameter
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsGeneralParameter";
                    }
                }

                public static string cl0DorrerenFunctionElementsGeneralUnitMilliSecond
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsGeneralUnitMilliSecond";
                    }
                }

                public static string cl0DorrerenFunctionElementsGeneralValue
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsGeneralValue";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotFunctionBlockName
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotFunctionBlockName";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn1
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn1";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn2
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn2";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn3
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn3";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn4
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn4";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn5
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn5";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn6
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn6";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn7
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn7";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotIn8
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotIn8";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut1
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut1";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut2
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut2";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut3
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut3";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut4
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut4";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut5
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut5";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut6
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut6";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut7
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut7";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotOut8
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotOut8";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPageHeadLine";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRange";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeInfo";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut1Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut2Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut3Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut4Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut5Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut6Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut7Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPagePossibelValueRangeOut8Info";
                    }
                }

                public static string cl0DorrerenFunctionElementsNotParameterConfigPageTitle
                {
                    get
                    {
                        return "cl0DorrerenFunctionElementsNotParameterConfigPageTitle";
                    }
                }
            }
        }
    }
}
