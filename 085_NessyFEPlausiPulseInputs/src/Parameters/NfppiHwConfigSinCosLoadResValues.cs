using Dorreren.FE;
using System;
using System.CodeDom.Compiler;
namespace NessyFE.PlausiPulseInputs.Parameters
{
	/// <summary>
	/// Enum of the possible values for parameter <c>SinCosLoadRes</c>.
	/// </summary>
	[GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum NfppiHwConfigSinCosLoadResValues
	{

		/// <summary>
		/// The load resisitor isn't used.
		/// </summary>
		Off = 0,

		/// <summary>
		/// The load resistor is used.
		/// </summary>
		On = 1,
	}
}
