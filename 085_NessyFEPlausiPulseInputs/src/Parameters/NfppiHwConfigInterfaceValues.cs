using Dorreren.FE;
using System;
using System.CodeDom.Compiler;
namespace NessyFE.PlausiPulseInputs.Parameters
{
	/// <summary>
	/// Enum of the possible values for parameter <c>Interface</c>.
	/// </summary>
	[GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum NfppiHwConfigInterfaceValues
	{

		/// <summary>
		/// The chosen interface is the first interface of the module.
		/// </summary>
		Interface1 = 0,

		/// <summary>
		/// The chosen interface is the second interface of the module.
		/// </summary>
		Interface2 = 1,
	}
}
