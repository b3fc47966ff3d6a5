namespace NessyFE.MotionSpeedToBool8Decoder.Properties
{
	/// <summary>
	/// Main base resource package.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class FE_03004 : lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable
	{
		public FE_03004.BinRP Bin { get; private set; }

		public FE_03004(lib.ResourceManagement.IResourcePackage resourcePackage)
			: base(resourcePackage)
		{
			Strings = new FE_03004.StringsRP(resourcePackage);
			Bin = new FE_03004.BinRP(resourcePackage);
		}

		public void Dispose()
		{
			Bin.Dispose();
		}

		public FE_03004.StringsRP Strings { get; private set; }

		/// <summary>
		/// Resource package! Bin.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class BinRP : lib.ResourceManagement.CachingResourcePackage
		{
			public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage)
				: base(resourcePackage)
			{
			}

			[global::System.Diagnostics.Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				global::System.Diagnostics.Debug.Assert(global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId));
			}

			public static class Ids
			{
				public static string MS2OFeIcon => "MS2OFeIcon";
				public static string MS2O_Arrow => "MS2O_Arrow";
				public static string MS2O_Circle_Free => "MS2O_Circle_Free";
			}

			/// <summary>Full name: Bin.MS2OFeIcon</summary>
			/// <value>Returns a Bitmap.</value>
			public global::System.Drawing.Bitmap MS2OFeIcon => GetCachedObject<global::System.Drawing.Bitmap>(Ids.MS2OFeIcon);
			/// <summary>Returns MS2OFeIcon without using the cache.</summary>
			public global::System.Drawing.Bitmap UncachedMS2OFeIcon() => GetObject<global::System.Drawing.Bitmap>(Ids.MS2OFeIcon);

			/// <summary>Full name: Bin.MS2O_Arrow</summary>
			/// <value>Returns a Bitmap.</value>
			public global::System.Drawing.Bitmap MS2O_Arrow => GetCachedObject<global::System.Drawing.Bitmap>(Ids.MS2O_Arrow);
			/// <summary>Returns MS2O_Arrow without using the cache.</summary>
			public global::System.Drawing.Bitmap UncachedMS2O_Arrow() => GetObject<global::System.Drawing.Bitmap>(Ids.MS2O_Arrow);

			/// <summary>Full name: Bin.MS2O_Circle_Free</summary>
			/// <value>Returns a Bitmap.</value>
			public global::System.Drawing.Bitmap MS2O_Circle_Free => GetCachedObject<global::System.Drawing.Bitmap>(Ids.MS2O_Circle_Free);
			/// <summary>Returns MS2O_Circle_Free without using the cache.</summary>
			public global::System.Drawing.Bitmap UncachedMS2O_Circle_Free() => GetObject<global::System.Drawing.Bitmap>(Ids.MS2O_Circle_Free);

			/// <summary>all valid ids for this resource package</summary>
			public static global::System.Collections.Generic.IEnumerable<string> AllIds
			{
				get
				{
					yield return Ids.MS2OFeIcon;
					yield return Ids.MS2O_Arrow;
					yield return Ids.MS2O_Circle_Free;
				}
			}
		} // end of BinRP

		/// <summary>
		/// Resource package! Strings.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage
		{
			public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage)
				: base(resourcePackage)
			{
			}

			[global::System.Diagnostics.Conditional("DEBUG")]
			public static void AssertValidId(string resourceId)
			{
				global::System.Diagnostics.Debug.Assert(global::System.Linq.Enumerable.Any(AllIds, id => id == resourceId));
			}

			public static class Ids
			{
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9 => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle";
				public static string cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText => "cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText";
			}

			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9 => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle);
			/// <summary>Full name: Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText</summary>
			/// <value>Returns a string.</value>
			public string cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText => GetObject<string>(Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText);

			/// <summary>all valid ids for this resource package</summary>
			public static global::System.Collections.Generic.IEnumerable<string> AllIds
			{
				get
				{
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionParameterConfigPageMaxSpeedOutputValue;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderHeaderText;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderIn1;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut1;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut10;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut11;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut12;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut13;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut14;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut2;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut3;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut4;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut5;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut6;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut7;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut8;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderOut9;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageAvailableOutputs;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderParameterConfigPageNumberOfOutputs;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeMessage;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderPlausiCheckAxisTypeParam;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderSummaryViewPageTitle;
					yield return Ids.cl0NessyFunctionElementsMotionSpeedToBool8DecoderValueInfoText;
				}
			}
		} // end of StringsRP
	} // end of FE_03004
}
