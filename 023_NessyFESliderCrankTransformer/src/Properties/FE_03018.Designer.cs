using System;
using System.CodeDom.Compiler;
using System.Drawing;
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
        /// Caching typed resource package for the 'Bin' resource group.
        /// </summary>
        [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	    [global::System.Diagnostics.DebuggerNonUserCode]
		public class BinRP : lib.ResourceManagement.CachingResourcePackage
		{
			public BinRP(lib.ResourceManagement.IResourcePackage resourcePackage)
                : base(resourcePackage)
            { }

            [global::System.Diagnostics.Conditional("DEBUG")]
            public static void AssertValidId(string resourceId) { AllIds.Any(id => id == resourceId); }

			
			public Bitmap StoppingTimeAssi { get { return GetCachedObject<Bitmap>(Ids.StoppingTimeAssi); } }
			public Bitmap UncachedStoppingTimeAssi() { return GetObject<Bitmap>(Ids.StoppingTimeAssi); }

            public static global::System.Collections.Generic.IEnumerable<string> AllIds
            {
                get
                {
					yield return Ids.StoppingTimeAssi;
                }
            }

	        public static class Ids
	        {
		        public static string StoppingTimeAssi { get { return "StoppingTimeAssi"; } }
	        }
		}
        #endregion
	}
}
