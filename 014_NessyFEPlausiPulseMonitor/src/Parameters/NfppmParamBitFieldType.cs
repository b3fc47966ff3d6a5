using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Xml.Serialization;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.PlausiPulseMonitor.Parameters
{
	/// <summary>
	/// Bit field used by parameter
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfppmParamBitFieldType : FEBitFieldType
	{
		/// <summary>
		/// ID of this type.
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		
		/// <summary>
		/// Construct a NfppmParamBitFieldType instance.
		/// </summary>
		public NfppmParamBitFieldType() : base(GetMembers())
		{
			this.Name = "ParamBitField";
			this.Description = "parameter bit field";
			this.TypeId = TypeIdValue;
		}
		
		private static IEnumerable<IFEType> GetMembers()
		{
			return new IFEType[]
			{
				new FEEnumType<NfppmParamBitFieldInputPlausiPulse2UsedValues>(1)
				{
					DefaultValue = NfppmParamBitFieldInputPlausiPulse2UsedValues.NotUsed,
					Value = NfppmParamBitFieldInputPlausiPulse2UsedValues.NotUsed,
					Name = "InputPlausiPulse2Used",
					Description = "defines the usage of PlausiPulse2 Input",
				},
				new FEEnumType<NfppmParamBitFieldInputPlausiPulse1InvValues>(1)
				{
					DefaultValue = NfppmParamBitFieldInputPlausiPulse1InvValues.NotInverted,
					Value = NfppmParamBitFieldInputPlausiPulse1InvValues.NotInverted,
					Name = "InputPlausiPulse1Inv",
					Description = "Input Plausi Pulse Inverted",
				},
				new FEEnumType<NfppmParamBitFieldInputPlausiPulse2InvValues>(1)
				{
					DefaultValue = NfppmParamBitFieldInputPlausiPulse2InvValues.NotInverted,
					Value = NfppmParamBitFieldInputPlausiPulse2InvValues.NotInverted,
					Name = "InputPlausiPulse2Inv",
					Description = "Input Plausi Pulse Inverted",
				},
				new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 5)
				{
					Name = "Reserved01",
					Description = "Reserved01",
				},
			};
		}
		
		/// <summary>
		/// Returns member InputPlausiPulse2Used.
		/// </summary>
		public FEEnumType<NfppmParamBitFieldInputPlausiPulse2UsedValues> InputPlausiPulse2Used
		{
			get
			{
				return Get<FEEnumType<NfppmParamBitFieldInputPlausiPulse2UsedValues>>("InputPlausiPulse2Used");
			}
		}
		
		/// <summary>
		/// Returns member InputPlausiPulse1Inv.
		/// </summary>
		public FEEnumType<NfppmParamBitFieldInputPlausiPulse1InvValues> InputPlausiPulse1Inv
		{
			get
			{
				return Get<FEEnumType<NfppmParamBitFieldInputPlausiPulse1InvValues>>("InputPlausiPulse1Inv");
			}
		}
		
		/// <summary>
		/// Returns member InputPlausiPulse2Inv.
		/// </summary>
		public FEEnumType<NfppmParamBitFieldInputPlausiPulse2InvValues> InputPlausiPulse2Inv
		{
			get
			{
				return Get<FEEnumType<NfppmParamBitFieldInputPlausiPulse2InvValues>>("InputPlausiPulse2Inv");
			}
		}
		
		/// <summary>
		/// Returns member Reserved01.
		/// </summary>
		public FENumericType<ulong> Reserved01
		{
			get
			{
				return Get<FENumericType<ulong>>("Reserved01");
			}
		}
	}
}
