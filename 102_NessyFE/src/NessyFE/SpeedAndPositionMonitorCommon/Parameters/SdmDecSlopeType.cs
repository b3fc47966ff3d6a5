using System;
using System.Drawing.Design;
using System.ComponentModel;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedAndPositionMonitorCommon.Parameters 
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject","1.2.6.0")]	
	public class SdmDecSlopeType : FEArrayType<FENumericType<UInt32>>
	{
		#region Construction / Destruction
		public SdmDecSlopeType() : base(4
		                                , CreateElement
		                                ,false

		                                )
		{
			Name = "DecSlope";
			Description = "Deceleration  Slope -  Integer and fraction part";
TypeId = TypeIdValue;
		}
		#endregion Construction / Destruction

		#region Properties

		#endregion Properties

		#region Methods
		private static FENumericType<UInt32> CreateElement(UInt32 index)
		{
			return new FENumericType<UInt32>(0
			                               , 0
			                               , 0
			                               , 2147483647
			                               , 32
			                               )			                               
			                               {Name="Entry", Description="", TypeId=FETypeId.SubType};
		}					
		#endregion Methods

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
