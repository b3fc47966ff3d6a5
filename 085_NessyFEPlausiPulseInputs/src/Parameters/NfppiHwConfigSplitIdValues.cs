using Dorreren.FE;
using System;
using System.CodeDom.Compiler;
namespace NessyFE.PlausiPulseInputs.Parameters
{
	/// <summary>
	/// Enum of the possible values for parameter <c>SplitID</c>.
	/// </summary>
	[GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum NfppiHwConfigSplitIdValues
	{

		/// <summary>
		/// No Splitterbox connected.
		/// </summary>
		NoSplitterbox = 7,
	}
}
