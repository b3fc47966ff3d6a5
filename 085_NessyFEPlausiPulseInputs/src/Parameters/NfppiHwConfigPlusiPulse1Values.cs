using Dorreren.FE;
using System;
using System.CodeDom.Compiler;
namespace NessyFE.PlausiPulseInputs.Parameters
{
	/// <summary>
	/// Enum of the possible values for parameter <c>PlausiPulse1</c>.
	/// </summary>
	/// <summary xml:lang="de">
	/// Enum über die möglichen Werte des Parameters <c>PlausiPulse1</c>.
	/// </summary>
	[GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum NfppiHwConfigPlusiPulse1Values
	{

		/// <summary>
		/// PlausiPulse input not used.
		/// </summary>
		/// <summary xml:lang="de">
		/// PlausiPulse-Eingang nicht benutzt.
		/// </summary>
		NotUsed = 0,

		/// <summary>
		/// PlausiPulse input used.
		/// </summary>
		/// <summary xml:lang="de">
		/// PlausiPulse-Eingang benutzt.
		/// </summary>
		Used = 1,
	}
}
