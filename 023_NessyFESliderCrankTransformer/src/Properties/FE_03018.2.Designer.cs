using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace NessyFE.SliderCrankTransformer.Properties
{
	/// <summary>
	/// A strongly typed resource package.
	/// </summary>
    public partial class FE_03018 : lib.ResourceManagement.DelegatingResourcePackage, IDisposable
	{
        #region Nested classes
        /// <summary>
        /// Strongly typed delegating resource package for the 'Strings' resource group.
        /// </summary>
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	    [global::System.Diagnostics.DebuggerNonUserCode]
		public class StringsRP : lib.ResourceManagement.DelegatingResourcePackage
		{
			public StringsRP(lib.ResourceManagement.IResourcePackage resourcePackage)
                : base(resourcePackage)
            { }

            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) { AllIds.Any(id => id == resourceId); }

			
			public string cl0NessyFunctionElementsGeneralUnitViewPageTitle { get { return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerFunctionBlockName { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerFunctionBlockName); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerIn1 { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerIn1); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerOut1 { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerOut1); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirection { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirection); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionInverted { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionInverted); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionNormal { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionNormal); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageMode5_5 { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageMode5_5); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPagePathThrough { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPagePathThrough); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageStroke { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageStroke); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle); } }
			public string cl0NessyFunctionElementsSliderCrankTransformerParameterPageTransformationMode { get { return GetObject<string>(Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageTransformationMode); } }

            public static global::System.Collections.Generic.IEnumerable<string> AllIds
            {
                get
                {
					yield return Ids.cl0NessyFunctionElementsGeneralUnitViewPageTitle;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerFunctionBlockName;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerIn1;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerOut1;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirection;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionInverted;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionNormal;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageMode5_5;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPagePathThrough;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageStroke;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle;
					yield return Ids.cl0NessyFunctionElementsSliderCrankTransformerParameterPageTransformationMode;
                }
            }

	        public static class Ids
	        {
		        public static string cl0NessyFunctionElementsGeneralUnitViewPageTitle { get { return "cl0NessyFunctionElementsGeneralUnitViewPageTitle"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerFunctionBlockName { get { return "cl0NessyFunctionElementsSliderCrankTransformerFunctionBlockName"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerIn1 { get { return "cl0NessyFunctionElementsSliderCrankTransformerIn1"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerOut1 { get { return "cl0NessyFunctionElementsSliderCrankTransformerOut1"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirection { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirection"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionInverted { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionInverted"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionNormal { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageDirectionNormal"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadLine"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageHeadText"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageMode5_5 { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageMode5_5"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPagePathThrough { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPagePathThrough"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageStroke { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageStroke"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageTitle"; } }
		        public static string cl0NessyFunctionElementsSliderCrankTransformerParameterPageTransformationMode { get { return "cl0NessyFunctionElementsSliderCrankTransformerParameterPageTransformationMode"; } }
	        }
		}
        #endregion
	}
}
