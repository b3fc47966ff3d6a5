namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_SignalPathConfigurationCompatibilityChecksum.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_SignalPathConfigurationCompatibilityChecksumType : FENumericType<UInt16>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_SignalPathConfigurationCompatibilityChecksumType"/> class.
		/// </summary>
		public GlbUI_SignalPathConfigurationCompatibilityChecksumType()
			: base(0,0,UInt16.MinValue,UInt16.MaxValue,16)
		{
			this.Name = "UI_SignalPathConfigurationCompatibilityChecksum";
			this.Description = "FX3MOC-992: This UI parameter contains the CRC of the FE.";
			this.TypeId = TypeIdValue;
		}

		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(31019);
	}
}
