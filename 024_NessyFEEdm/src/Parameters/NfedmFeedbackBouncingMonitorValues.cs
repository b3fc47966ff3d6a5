namespace NessyFE.Edm.Parameters
{
	using System.CodeDom.Compiler;
	using System.Windows;
	using System.Windows.Controls;
	using lib.ResourceManagement;
	using lib.WpfExtensions.Core.Data;
	using NessyFE.Edm.Properties;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum NfedmFeedbackBouncingMonitorValues
	{
		Inactive = 0,
		Active = 1,
	}
}
