using System;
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
	public class NfceTopEndPositionParam : FENumericType<int>, IFEParameter
	{	
		#region static type info
		/// <summary>
		/// The identifier of the type.
		/// </summary>
		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
		#endregion // static type info

		#region private implementation
		private FEParameterImpl _impl;		
		#endregion // private implementation

		#region constructors
        /// <summary>Initializes a new instance of <see cref="NfceTopEndPositionParam" />.</summary>
		public NfceTopEndPositionParam() : base(0, 0, int.MinValue, int.MaxValue,  32)
		{	
			Name = "TopEndPosition";
			Description = "INT32";
			TypeId = TypeIdValue;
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
        new public FENumericType<int> BufferedValue
        { 
			[DebuggerStepThrough]
			get { return (FENumericType<int>)(object)_impl.BufferedValue; } 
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
			var clone = (NfceTopEndPositionParam) base.CloneCore();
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
}
