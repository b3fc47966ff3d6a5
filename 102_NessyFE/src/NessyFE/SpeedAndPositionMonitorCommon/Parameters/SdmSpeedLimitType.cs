using System;
using System.Drawing.Design;
using System.ComponentModel;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedAndPositionMonitorCommon.Parameters 
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject","1.2.6.0")]	
	public class SdmSpeedLimitType : FEArrayType<FENumericType<UInt16>>
	{
		#region Construction / Destruction
		public SdmSpeedLimitType() : base(29
		                                , CreateElement
		                                ,true

		                                )
		{
			Name = "SpeedLimit";
			Description = "Speed Limit Level 2..30";
TypeId = TypeIdValue;
		}
		#endregion Construction / Destruction

		#region Properties

		#endregion Properties

		#region Methods
		private static FENumericType<UInt16> CreateElement(UInt32 index)
		{
			return new FENumericType<UInt16>(0
			                               , 0
			                               , 0
			                               , 32767
			                               , 16
			                               )			                               
			                               {Name="Entry", Description="", TypeId=FETypeId.SubType};
		}					
		#endregion Methods

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
