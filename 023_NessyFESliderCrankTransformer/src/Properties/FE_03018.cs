using System;
using System.CodeDom.Compiler;

namespace NessyFE.SliderCrankTransformer.Properties
{
	/// <summary>
	/// A strongly typed resource package.
	/// </summary>
    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
	public partial class FE_03018 : lib.ResourceManagement.DelegatingResourcePackage, IDisposable
	{
		public BinRP Bin { get; private set; }
		public StringsRP Strings { get; private set; }

        public FE_03018(lib.ResourceManagement.IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
			Strings = new StringsRP(resourcePackage);
			Bin = new BinRP(resourcePackage);
        }

        public void Dispose() { Bin.Dispose(); }
	}
}
