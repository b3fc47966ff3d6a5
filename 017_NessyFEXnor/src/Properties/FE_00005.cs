using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using lib.ResourceManagement;

namespace NessyFE.Xnor.Properties
{
    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [DebuggerNonUserCode]
    public class FE_00005 : DelegatingResourcePackage, IDisposable
    {
        public BinRP Bin { get; private set; }
        public StringsRP Strings { get; private set; }

        public FE_00005(IResourcePackage resourcePackage) : base(resourcePackage)
        {
            Strings = new StringsRP(resourcePackage);
            Bin = new BinRP(resourcePackage);
        }

        public void Dispose()
        {
            Bin.Dispose();
        }

        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode]
        public class BinRP : CachingResourcePackage
        {
            public static class Ids
            {
                public static string XnorFeIcon { get { return "XnorFeIcon"; } }
            }
            
            public BinRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            
            }

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                Debug.Assert(AllIds.Any(id => id == resourceId), string.Format(@"Resource id [{0}] not supported, maybe resources are outdated?", resourceId));
            }
            
            public System.Drawing.Bitmap XnorFeIcon
            {
                get { return GetCachedObject<System.Drawing.Bitmap>(FE_00005.BinRP.Ids.XnorFeIcon); }
            }
            
            public System.Drawing.Bitmap UncachedXnorFeIcon()
            {
                return GetObject<System.Drawing.Bitmap>(FE_00005.BinRP.Ids.XnorFeIcon);
            }
            
            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.XnorFeIcon;
                }
            }
        }

        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
        [DebuggerNonUserCode]
        public class StringsRP : DelegatingResourcePackage
        {
            public static class Ids
            {
                public static string cl0NessyFunctionElementsGeneralUnitMilliSecond { get { return "cl0NessyFunctionElementsGeneralUnitMilliSecond"; } }
                public static string cl0NessyFunctionElementsGeneralParameter { get { return "cl0NessyFunctionElementsGeneralParameter"; } }
                public static string cl0NessyFunctionElementsGeneralValue { get { return "cl0NessyFunctionElementsGeneralValue"; } }
                public static string cl0NessyFunctionElementsXnorFunctionBlockName { get { return "cl0NessyFunctionElementsXnorFunctionBlockName"; } }
                public static string cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText { get { return "cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText"; } }
                public static string cl0NessyFunctionElementsXnorFunctionBlockParameterInfo { get { return "cl0NessyFunctionElementsXnorFunctionBlockParameterInfo"; } }
                public static string cl0NessyFunctionElementsXnorIn1 { get { return "cl0NessyFunctionElementsXnorIn1"; } }
                public static string cl0NessyFunctionElementsXnorIn2 { get { return "cl0NessyFunctionElementsXnorIn2"; } }
                public static string cl0NessyFunctionElementsXnorOut1 { get { return "cl0NessyFunctionElementsXnorOut1"; } }
            }
            
            public StringsRP(IResourcePackage resourcePackage) : base(resourcePackage)
            {
            
            }

            [Conditional("DEBUG")]
            public static void AssertValidId(string resourceId)
            {
                Debug.Assert(AllIds.Any(id => id == resourceId), string.Format(@"Resource id [{0}] not supported, maybe resources are outdated?", resourceId));
            }
            
            public string cl0NessyFunctionElementsGeneralUnitMilliSecond
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond); }
            }
            
            public string cl0NessyFunctionElementsGeneralParameter
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsGeneralParameter); }
            }
            
            public string cl0NessyFunctionElementsGeneralValue
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsGeneralValue); }
            }
            
            public string cl0NessyFunctionElementsXnorFunctionBlockName
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorFunctionBlockName); }
            }
            
            public string cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText); }
            }
            
            public string cl0NessyFunctionElementsXnorFunctionBlockParameterInfo
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorFunctionBlockParameterInfo); }
            }
            
            public string cl0NessyFunctionElementsXnorIn1
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorIn1); }
            }
            
            public string cl0NessyFunctionElementsXnorIn2
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorIn2); }
            }
            
            public string cl0NessyFunctionElementsXnorOut1
            {
                get { return GetObject<string>(FE_00005.StringsRP.Ids.cl0NessyFunctionElementsXnorOut1); }
            }
            
            public static IEnumerable<string> AllIds
            {
                get
                {
                    yield return Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
                    yield return Ids.cl0NessyFunctionElementsGeneralParameter;
                    yield return Ids.cl0NessyFunctionElementsGeneralValue;
                    yield return Ids.cl0NessyFunctionElementsXnorFunctionBlockName;
                    yield return Ids.cl0NessyFunctionElementsXnorFunctionBlockParameterConfigPageHeadText;
                    yield return Ids.cl0NessyFunctionElementsXnorFunctionBlockParameterInfo;
                    yield return Ids.cl0NessyFunctionElementsXnorIn1;
                    yield return Ids.cl0NessyFunctionElementsXnorIn2;
                    yield return Ids.cl0NessyFunctionElementsXnorOut1;
                }
            }
        }
    }
}
