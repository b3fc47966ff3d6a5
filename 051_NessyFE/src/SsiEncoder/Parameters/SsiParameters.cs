using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Types;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SsiEncoder.Parameters
{
    #region Parameters
#pragma warning disable IDE0040 // Add accessibility modifiers
#pragma warning disable IDE1006 // Naming Styles
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SsiPosDataWidthParam : FENumericType<byte>, IFEParameter
    {
        
		private FEParameterImpl _impl;
		
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiPosDataWidthParam()
		   :base(8, 8, 8, 32 ,8)
        {
			Name = "PosDataWidth";
			Description = "Position Data Width";
			TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);
        }
        #region IFETypedObject Members
		public IFEBase FE{[System.Diagnostics.DebuggerStepThrough]get{return _impl.FE;} }

		public int Offset{[System.Diagnostics.DebuggerStepThrough]get{return _impl.Offset;} }

		#endregion

		#region BufferedValue members
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return _impl.BufferedValue;} }

		new public FENumericType<byte> BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return (FENumericType<byte>)_impl.BufferedValue;} }
		#endregion



        #region IFETypedObject Members
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
        #endregion

		
        protected override object CloneCore()
		{
			var result = (SsiPosDataWidthParam)base.CloneCore();
			result._impl = _impl.Clone(result);
            return result;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		} 
		

        
	}
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SsiErrorBitMaskLowParam : SsiErrorBitMaskLowType, IFEParameter
    {
        
		private FEParameterImpl _impl;
		
		public SsiErrorBitMaskLowParam()
        {
			Name = "ErrorBitMaskLow";
			Description = "Error Bit Mask Low";
			TypeId = SsiErrorBitMaskLowType.TypeIdValue;
			_impl = new FEParameterImpl(this);
        }
        #region IFETypedObject Members
		public IFEBase FE{[System.Diagnostics.DebuggerStepThrough]get{return _impl.FE;} }

		public int Offset{[System.Diagnostics.DebuggerStepThrough]get{return _impl.Offset;} }

		#endregion

		#region BufferedValue members
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return _impl.BufferedValue;} }

		new public SsiErrorBitMaskLowType BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return (SsiErrorBitMaskLowType)_impl.BufferedValue;} }
		#endregion



        #region IFETypedObject Members
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
        #endregion

		
        protected override object CloneCore()
		{
			var result = (SsiErrorBitMaskLowParam)base.CloneCore();
			result._impl = _impl.Clone(result);
            return result;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		} 
		

        
	}
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SsiErrorBitMaskHighParam : SsiErrorBitMaskHighType, IFEParameter
    {
        
		private FEParameterImpl _impl;
		
		public SsiErrorBitMaskHighParam()
        {
			Name = "ErrorBitMaskHigh";
			Description = "Error Bit Mask High";
			TypeId = SsiErrorBitMaskHighType.TypeIdValue;
			_impl = new FEParameterImpl(this);
        }
        #region IFETypedObject Members
		public IFEBase FE{[System.Diagnostics.DebuggerStepThrough]get{return _impl.FE;} }

		public int Offset{[System.Diagnostics.DebuggerStepThrough]get{return _impl.Offset;} }

		#endregion

		#region BufferedValue members
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return _impl.BufferedValue;} }

		new public SsiErrorBitMaskHighType BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return (SsiErrorBitMaskHighType)_impl.BufferedValue;} }
		#endregion



        #region IFETypedObject Members
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
        #endregion

		
        protected override object CloneCore()
		{
			var result = (SsiErrorBitMaskHighParam)base.CloneCore();
			result._impl = _impl.Clone(result);
            return result;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		} 
		

        
	}
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SsiDataTimeoutParam : FENumericType<byte>, IFEParameter
    {
        
		private FEParameterImpl _impl;
		
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiDataTimeoutParam()
		   :base(4, 4, 4, 100 ,8)
        {
			Name = "DataTimeout";
			Description = "Valid Motion Data update timeout";
			TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);
        }
        #region IFETypedObject Members
		public IFEBase FE{[System.Diagnostics.DebuggerStepThrough]get{return _impl.FE;} }

		public int Offset{[System.Diagnostics.DebuggerStepThrough]get{return _impl.Offset;} }

		#endregion

		#region BufferedValue members
		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return _impl.BufferedValue;} }

		new public FENumericType<byte> BufferedValue
		{[System.Diagnostics.DebuggerStepThrough]get{return (FENumericType<byte>)_impl.BufferedValue;} }
		#endregion



        #region IFETypedObject Members
		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}
        #endregion

		
        protected override object CloneCore()
		{
			var result = (SsiDataTimeoutParam)base.CloneCore();
			result._impl = _impl.Clone(result);
            return result;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		} 
		

        
	}
	#endregion	
	#region Types
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiModeType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiModeModeValues>(1){DefaultValue=SsiModeModeValues.Master, Value=SsiModeModeValues.Master, Name="Mode", Description="Encoder Mode"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,7){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiModeModeValues> Mode
        {
            get{return Get<FEEnumType<SsiModeModeValues>>("Mode");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiModeType()
			:base(GetMembers())
        {
            Name = "Mode";
				
            Description = "Encoder Mode";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiInterfaceType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiInterfaceInterfaceValues>(1){DefaultValue=SsiInterfaceInterfaceValues.Port1, Value=SsiInterfaceInterfaceValues.Port1, Name="Interface", Description="Connected to this Interface "};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,7){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiInterfaceInterfaceValues> Interface
        {
            get{return Get<FEEnumType<SsiInterfaceInterfaceValues>>("Interface");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiInterfaceType()
			:base(GetMembers())
        {
            Name = "Interface";
				
            Description = "Connected to this Interface ";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiDirType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiDirDirectionValues>(1){DefaultValue=SsiDirDirectionValues.NormalDirection, Value=SsiDirDirectionValues.NormalDirection, Name="Direction", Description="Direction"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,7){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiDirDirectionValues> Direction
        {
            get{return Get<FEEnumType<SsiDirDirectionValues>>("Direction");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiDirType()
			:base(GetMembers())
        {
            Name = "Dir";
				
            Description = "Direction";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiFormatType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiFormatFormatValues>(1){DefaultValue=SsiFormatFormatValues.Msb, Value=SsiFormatFormatValues.Msb, Name="Format", Description="Format Bit Order "};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,7){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiFormatFormatValues> Format
        {
            get{return Get<FEEnumType<SsiFormatFormatValues>>("Format");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiFormatType()
			:base(GetMembers())
        {
            Name = "Format";
				
            Description = "Format Bit Order ";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiCodeType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiCodeCodeValues>(1){DefaultValue=SsiCodeCodeValues.Gray, Value=SsiCodeCodeValues.Gray, Name="Code", Description="Code"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,7){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiCodeCodeValues> Code
        {
            get{return Get<FEEnumType<SsiCodeCodeValues>>("Code");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiCodeType()
			:base(GetMembers())
        {
            Name = "Code";
				
            Description = "Code";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiTerminationType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiTerminationClockValues>(1){DefaultValue=SsiTerminationClockValues.Off, Value=SsiTerminationClockValues.Off, Name="Clock", Description="Clock In/Output Termination"};
			yield return new FEEnumType<SsiTerminationDataValues>(1){DefaultValue=SsiTerminationDataValues.Off, Value=SsiTerminationDataValues.Off, Name="Data", Description="Data Input Termination"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,6){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiTerminationClockValues> Clock
        {
            get{return Get<FEEnumType<SsiTerminationClockValues>>("Clock");}
        }
        public FEEnumType<SsiTerminationDataValues> Data
        {
            get{return Get<FEEnumType<SsiTerminationDataValues>>("Data");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiTerminationType()
			:base(GetMembers())
        {
            Name = "Termination";
				
            Description = "Termination";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiParityType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiParityParityValues>(2){DefaultValue=SsiParityParityValues.None, Value=SsiParityParityValues.None, Name="Parity", Description="Parity Bit"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,6){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiParityParityValues> Parity
        {
            get{return Get<FEEnumType<SsiParityParityValues>>("Parity");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiParityType()
			:base(GetMembers())
        {
            Name = "Parity";
				
            Description = "Parity Bit";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiTypeType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiTypeTypeValues>(4){DefaultValue=SsiTypeTypeValues.Standard, Value=SsiTypeTypeValues.Standard, Name="Type", Description="Type"};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,4){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiTypeTypeValues> Type
        {
            get{return Get<FEEnumType<SsiTypeTypeValues>>("Type");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiTypeType()
			:base(GetMembers())
        {
            Name = "Type";
				
            Description = "Type";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiSplitIdType : FEBitFieldType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FEEnumType<SsiSplitIdSplitIdValues>(3){DefaultValue=SsiSplitIdSplitIdValues.SplitId0, Value=SsiSplitIdSplitIdValues.SplitId0, Name="SplitId", Description="Allowed Split ID  "};
			yield return new FENumericType<UInt64>(0,0,0,UInt64.MaxValue,5){Name="Reserved01", Description="Reserved01"};
		}
		
        public FEEnumType<SsiSplitIdSplitIdValues> SplitId
        {
            get{return Get<FEEnumType<SsiSplitIdSplitIdValues>>("SplitId");}
        }
        public FENumericType<UInt64> Reserved01
        {
            get{return Get<FENumericType<UInt64>>("Reserved01");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiSplitIdType()
			:base(GetMembers())
        {
            Name = "SplitId";
				
            Description = "Allowed Split ID  ";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiErrorBitMaskLowType : FEStructType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FENumericType<UInt32>(0,0,0,UInt32.MaxValue, 32){Name="Lower32Bit", Description="Lower 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
			yield return new FENumericType<UInt32>(0,0,0,UInt32.MaxValue, 32){Name="Upper32Bit", Description="Upper 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
		}
		
        public FENumericType<UInt32> Lower32Bit
        {
            get{return Get<FENumericType<UInt32>>("Lower32Bit");}
        }
        public FENumericType<UInt32> Upper32Bit
        {
            get{return Get<FENumericType<UInt32>>("Upper32Bit");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiErrorBitMaskLowType()
			:base(GetMembers())
        {
            Name = "ErrorBitMaskLow";
				
            Description = "Error Bit Mask Low";
			TypeId = TypeIdValue;
        }
	
       

    }
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiErrorBitMaskHighType : FEStructType
    {
        
        
        private static IEnumerable<IFEType> GetMembers()
        {
           	yield return new FENumericType<UInt32>(0,0,0,UInt32.MaxValue, 32){Name="Lower32Bit", Description="Lower 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
			yield return new FENumericType<UInt32>(0,0,0,UInt32.MaxValue, 32){Name="Upper32Bit", Description="Upper 32 Bit of the error Bit Mask", TypeId=FETypeId.SubType};
		}
		
        public FENumericType<UInt32> Lower32Bit
        {
            get{return Get<FENumericType<UInt32>>("Lower32Bit");}
        }
        public FENumericType<UInt32> Upper32Bit
        {
            get{return Get<FENumericType<UInt32>>("Upper32Bit");}
        }
        

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;

		public SsiErrorBitMaskHighType()
			:base(GetMembers())
        {
            Name = "ErrorBitMaskHigh";
				
            Description = "Error Bit Mask High";
			TypeId = TypeIdValue;
        }
	
       

    }
	#endregion	
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore IDE0040 // Add accessibility modifiers

}
