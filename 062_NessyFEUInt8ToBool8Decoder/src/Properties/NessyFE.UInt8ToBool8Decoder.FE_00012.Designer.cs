namespace NessyFE.UInt8ToBool8Decoder.Properties
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;
	using System.Windows;
	using lib.ResourceManagement;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class FE_00012 : global::lib.ResourceManagement.DelegatingResourcePackage, IDisposable
	{
		public BinRP Bin { get; private set; }
		
		
		public FE_00012(IResourcePackage resourcePackage)
			: base(resourcePackage)
		{
			this.Strings = new StringsRP(resourcePackage);

			this.Bin = new BinRP(resourcePackage);
		}

		public void Dispose()
		{
			this.Bin.Dispose();
		}
		
		public StringsRP Strings { get; private set; }
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class BinRP : global::lib.ResourceManagement.CachingResourcePackage
		{
			public BinRP(IResourcePackage resourcePackage)
				: base(resourcePackage)
			{}
			
			[Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				var assertIdIsValid = AllIds.Any(id => id == resourceId);
			}
			
			public Bitmap U82OFeIcon
			{
				get
				{
					return GetCachedObject<Bitmap>(Ids.U82OFeIcon);
				}
			}
			
			public Bitmap UncachedU82OFeIcon()
			{
				return GetObject<Bitmap>(Ids.U82OFeIcon);
			}
			
			public static IEnumerable<string> AllIds
			{
				get
				{
					yield return Ids.U82OFeIcon;
				}
			}
			
			public static class Ids
			{
				public static string U82OFeIcon
				{
					get { return "U82OFeIcon"; }
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class StringsRP : global::lib.ResourceManagement.DelegatingResourcePackage
		{
			public StringsRP(IResourcePackage resourcePackage)
				: base(resourcePackage)
			{}
			
			[Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				var assertIdIsValid = AllIds.Any(id => id == resourceId);
			}
			
			public string cl0NessyFunctionElementsU8O2FunctionBlockName
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2FunctionBlockName);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2In1
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2In1);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out1
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out1);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out2
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out2);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out3
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out3);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out4
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out4);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out5
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out5);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out6
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out6);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out7
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out7);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2Out8
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2Out8);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRange
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRange);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeInfo
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeInfo);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut1Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut1Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut2Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut2Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut3Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut3Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut4Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut4Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut5Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut5Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut6Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut6Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut7Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut7Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut8Info
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut8Info);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2ParameterConfigPageTitle
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageTitle);
				}
			}
			
			public string cl0NessyFunctionElementsU8O2SummaryFooter
			{
				get
				{
					return GetObject<string>(Ids.cl0NessyFunctionElementsU8O2SummaryFooter);
				}
			}
			
			public static IEnumerable<string> AllIds
			{
				get
				{
					yield return Ids.cl0NessyFunctionElementsU8O2FunctionBlockName;
					yield return Ids.cl0NessyFunctionElementsU8O2In1;
					yield return Ids.cl0NessyFunctionElementsU8O2Out1;
					yield return Ids.cl0NessyFunctionElementsU8O2Out2;
					yield return Ids.cl0NessyFunctionElementsU8O2Out3;
					yield return Ids.cl0NessyFunctionElementsU8O2Out4;
					yield return Ids.cl0NessyFunctionElementsU8O2Out5;
					yield return Ids.cl0NessyFunctionElementsU8O2Out6;
					yield return Ids.cl0NessyFunctionElementsU8O2Out7;
					yield return Ids.cl0NessyFunctionElementsU8O2Out8;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRange;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeInfo;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut1Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut2Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut3Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut4Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut5Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut6Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut7Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut8Info;
					yield return Ids.cl0NessyFunctionElementsU8O2ParameterConfigPageTitle;
					yield return Ids.cl0NessyFunctionElementsU8O2SummaryFooter;
				}
			}
			
			public static class Ids
			{
				public static string cl0NessyFunctionElementsU8O2FunctionBlockName
				{
					get { return "cl0NessyFunctionElementsU8O2FunctionBlockName"; }
				}
				public static string cl0NessyFunctionElementsU8O2In1
				{
					get { return "cl0NessyFunctionElementsU8O2In1"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out1
				{
					get { return "cl0NessyFunctionElementsU8O2Out1"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out2
				{
					get { return "cl0NessyFunctionElementsU8O2Out2"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out3
				{
					get { return "cl0NessyFunctionElementsU8O2Out3"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out4
				{
					get { return "cl0NessyFunctionElementsU8O2Out4"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out5
				{
					get { return "cl0NessyFunctionElementsU8O2Out5"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out6
				{
					get { return "cl0NessyFunctionElementsU8O2Out6"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out7
				{
					get { return "cl0NessyFunctionElementsU8O2Out7"; }
				}
				public static string cl0NessyFunctionElementsU8O2Out8
				{
					get { return "cl0NessyFunctionElementsU8O2Out8"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPageHeadLine"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPageHeadText"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRange
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRange"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeInfo
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeInfo"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut1Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut1Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut2Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut2Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut3Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut3Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut4Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut4Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut5Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut5Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut6Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut6Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut7Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut7Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut8Info
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPagePossibelValueRangeOut8Info"; }
				}
				public static string cl0NessyFunctionElementsU8O2ParameterConfigPageTitle
				{
					get { return "cl0NessyFunctionElementsU8O2ParameterConfigPageTitle"; }
				}
				public static string cl0NessyFunctionElementsU8O2SummaryFooter
				{
					get { return "cl0NessyFunctionElementsU8O2SummaryFooter"; }
				}
			}
		}
	}
}
