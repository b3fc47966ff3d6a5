namespace NessyFE.EncoderUI.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public partial class FE_EncoderUI: global::lib.ResourceManagement.DelegatingResourcePackage, global::System.IDisposable
	{
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public partial class StringsRP: global::lib.ResourceManagement.DelegatingResourcePackage
		{
		}
	}
}
