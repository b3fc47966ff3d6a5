namespace NessyFE.MotionValidToBool8Converter.Properties
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;

	using lib.ResourceManagement;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class FE_03010 : DelegatingResourcePackage, System.IDisposable
	{
		public StringsRP Strings { get; private set; }

		public FE_03010.BinRP Bin { get; private set; }

		public FE_03010(IResourcePackage resourcePackage)
			: base(resourcePackage)
		{
			Strings = new StringsRP(resourcePackage);
			Bin = new FE_03010.BinRP(resourcePackage);
		}

		public void Dispose()
		{
			Bin.Dispose();
		}


		[System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class BinRP : CachingResourcePackage
		{

			public BinRP(IResourcePackage resourcePackage)
				: base(resourcePackage)
			{
			}

			[Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				AllIds.Any(id => id == resourceId);
			}

			public global::System.Drawing.Bitmap MV2OFeIcon
			{
				get
				{
					return base.GetCachedObject<global::System.Drawing.Bitmap>(FE_03010.BinRP.Ids.MV2OFeIcon);
				}
			}
			public global::System.Drawing.Bitmap UncachedMV2OFeIcon()
			{
				return base.GetObject<global::System.Drawing.Bitmap>(FE_03010.BinRP.Ids.MV2OFeIcon);
			}

			public static IEnumerable<string> AllIds
			{
				get
				{
					yield return FE_03010.BinRP.Ids.MV2OFeIcon;
				}
			}

			public static class Ids
			{
				public static string MV2OFeIcon { get { return "MV2OFeIcon"; } }
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class StringsRP : DelegatingResourcePackage
		{

			public StringsRP(IResourcePackage resourcePackage)
				: base(resourcePackage)
			{
			}

			[Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				AllIds.Any(id => id == resourceId);
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterConfigPageHeadText
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterConfigPageHeadText);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterInfo
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterInfo);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterIn1
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterIn1);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut1
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut1);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut2
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut2);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut3
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut3);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut4
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut4);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut5
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut5);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut6
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut6);
				}
			}

			public global::System.String cl0NessyFunctionElementsMotionToBool8ConverterOut7
			{
				get
				{
					return base.GetObject<global::System.String>(FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut7);
				}
			}

			public static IEnumerable<string> AllIds
			{
				get
				{
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterConfigPageHeadText;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterInfo;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterIn1;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut1;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut2;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut3;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut4;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut5;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut6;
					yield return FE_03010.StringsRP.Ids.cl0NessyFunctionElementsMotionToBool8ConverterOut7;
				}
			}

			public static class Ids
			{
				public static string cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName { get { return "cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterConfigPageHeadText { get { return "cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterConfigPageHeadText"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterInfo { get { return "cl0NessyFunctionElementsMotionToBool8ConverterFunctionParameterInfo"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterIn1 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterIn1"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut1 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut1"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut2 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut2"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut3 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut3"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut4 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut4"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut5 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut5"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut6 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut6"; } }
				public static string cl0NessyFunctionElementsMotionToBool8ConverterOut7 { get { return "cl0NessyFunctionElementsMotionToBool8ConverterOut7"; } }
			}
		}
	}
}
