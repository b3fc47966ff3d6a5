using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFE.CamEmulation;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NessyFE.CamEmulation.Parameters
{
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class NfceEnableOverrunMonitoringParam : NfceEnableOverrunMonitoringType, IFEParameter
	{	
		#region private implementation
		private FEParameterImpl _impl;		
		#endregion // private implementation

		#region constructors
		public NfceEnableOverrunMonitoringParam()
		{	
			Name = "EnableOverrunMonitoring";
			Description = "8 Bit";
			TypeId = NfceEnableOverrunMonitoringType.TypeIdValue;
			_impl = new FEParameterImpl(this);
		}
		#endregion // constructors

		#region IFETypedObject implementation
        /// <summary>
        /// The FE this object belongs to.
        /// </summary>
        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }
        /// <summary>
        /// The offset of the object inside its FE.
        /// </summary>
        public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }
		#endregion // IFETypedObject implementation
		
		#region ICloneable and frozen mode implementation
		/// <summary>
        /// Freezes the current object.
        /// </summary>
        [DebuggerStepThrough]
		new public void CreateBufferedValue()
		{	
			_impl.CreateBufferedValue();
		}

		/// <summary>
        /// Copies the changed values from the buffer.
        /// </summary>
        [DebuggerStepThrough]
        new public void BufferedToCurrentValue()
        {
        	_impl.BufferedToCurrentValue();
        }

		/// <summary>
        /// Releases the buffered object.
        /// </summary>
        [DebuggerStepThrough]
		new public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }
		/// <summary>
        /// Gets the buffered copy of the object.
        /// </summary>
        new public NfceEnableOverrunMonitoringType BufferedValue
        { 
			[DebuggerStepThrough]
			get { return (NfceEnableOverrunMonitoringType)(object)_impl.BufferedValue; } 
		}
		#endregion // ICloneable and frozen mode implementation				
		
		#region IFETypedObject implementation
		/// <summary>
        /// Sets the field equivalent, owning this type, and the offset of the type within the FE.
        /// </summary>
        /// <param name="fe">TEsting logic containing this type</param>
        /// <param name="offset">The offset of the type in the FE</param>
        /// <remarks>You should never call this method.</remarks>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
        	_impl.InternalSetFE(fe, offset);
        }
		#endregion // IFETypedObject implementation		
		#region IFEParameter implementation
		protected override object CloneCore()
		{
			var clone = (NfceEnableOverrunMonitoringParam) base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}		
		#endregion // IFEParameter implementation
	}
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfceEnableOverrunMonitoringType : FEBitFieldType
	{
		#region static type info
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;	
		#endregion // static type info
		#region private implementation			
		/// <summary>Returns the collection of all IFETypes in this structure.</summary>
		private static System.Collections.Generic.IEnumerable<IFEType> GetMembers() {
			
			yield return new FEEnumType<NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues>(1)
			{ DefaultValue = NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Disabled, 
			  Value = NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Disabled, 
			  Name = "EnableForwardOverrunMonitoring", Description = "Enables Forward Overrun Monitoring" };
			
			yield return new FEEnumType<NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues>(1)
			{ DefaultValue = NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Disabled, 
			  Value = NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Disabled, 
			  Name = "EnableBackwardOverrunMonitoring", Description = "Enables Backward Overrun Monitoring" };
			
			yield return new FENumericType<ulong>((ulong)0, (ulong)0, (ulong)0x0UL, (ulong)0xFFFFFFFFFFFFFFFFUL, 6)
			{ Name = "Reserved01", Description = "Reserved01", };
			
		}
		#endregion // private implementation

		#region constructors
		/// <summary>Initializes a new instance of
		/// <see cref="NfceEnableOverrunMonitoringType"/>.</summary>
		public NfceEnableOverrunMonitoringType() : base(GetMembers())
		{	
			Name = "EnableOverrunMonitoring";
			Description = "8 Bit";
			TypeId = TypeIdValue;
		}
		#endregion // constructors


		public FEEnumType<NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues> EnableForwardOverrunMonitoring { get { return base.Get<FEEnumType<NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues>>("EnableForwardOverrunMonitoring"); } }
		public FEEnumType<NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues> EnableBackwardOverrunMonitoring { get { return base.Get<FEEnumType<NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues>>("EnableBackwardOverrunMonitoring"); } }
		public FENumericType<ulong> Reserved01 { get { return base.Get<FENumericType<ulong>>("Reserved01"); } }
		#region IFEType implementation
			#endregion // IFEType implementation

	}
}
