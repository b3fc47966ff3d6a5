using System;
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFE.CamEmulation;
using NessyFETypes.UIBasicTypes;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NessyFE.CamEmulation.UIParameters
{
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("UI Parameters")]
	public class NfceAckUpstrokeAndTopUIUIParam : GlbUiBoolType, IFEUIParameter
	{
		#region private implementation
		private FEUIParameterImpl _impl;
		#endregion // private implementation

		#region constructors
		public NfceAckUpstrokeAndTopUIUIParam()
		{
			Name = "AckUpstrokeAndTopUI";
			Description = "UI_AckUpstrokeAndTop";
            TypeId = GlbUiBoolType.TypeIdValue;
			DefaultValue = false;
			Value = false;
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}
		#endregion // constructors

		#region IFEUIParameter implementation
        /// <summary>
        /// A collection of all outputs this UIParameter belongs to.
        /// </summary>
        public TypedObjectsCollection<IFEOutput> ContainingOutputs { [DebuggerStepThrough] get { return _impl.ContainingOutputs; } }
        /// <summary>
        /// Gets a collection of all potential names of outputs this UIParameter belongs to.
        /// </summary>
        public IEnumerable<string> ContainingOutputNames { [DebuggerStepThrough] get { return _impl.ContainingOutputNames; } }
        /// <summary>
        /// Fills the collection of all outputs this UIParameter belongs to.
        /// </summary>
        /// <param name="outputs">A collection of all outputs this UIParameter belongs to.</param>
        /// <remarks>You should never call this method.</remarks>
        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }
		#endregion // IFEUIParameter implementation
		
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
		[DebuggerStepThrough]
		new public void CreateBufferedValue()
		{	
			_impl.CreateBufferedValue();
		}

        [DebuggerStepThrough]
        new public void BufferedToCurrentValue()
        {
        	_impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
		new public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }
        new public GlbUiBoolType BufferedValue
        { 
			[DebuggerStepThrough]
			get { return (GlbUiBoolType)(object)_impl.BufferedValue; } 
		}
		#endregion // ICloneable and frozen mode implementation				
		
		#region IFETypedObject implementation
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
        	_impl.InternalSetFE(fe, offset);
        }
		#endregion // IFETypedObject implementation		
		#region IFEUIParameter implementation
        /// <summary>A list of all relevant output names this UIParameter can belong to.</summary>
        static public readonly IEnumerable<string> ContainingOutputNamesList = new string[]{};
		protected override object CloneCore()
		{
			var clone = (NfceAckUpstrokeAndTopUIUIParam) base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}		
		#endregion // IFEUIParameter implementation
	}
}
