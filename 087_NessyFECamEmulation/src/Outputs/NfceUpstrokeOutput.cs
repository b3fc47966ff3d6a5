using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using NessyFE.CamEmulation;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NessyFE.CamEmulation.Outputs
{
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
	public class NfceUpstrokeOutput : GlbBool8Type, IFEOutput
	{
		#region private implementation
		private FEOutputImpl _impl;
		#endregion // private implementation

		#region constructors
		public NfceUpstrokeOutput()
		{
			Name = "Upstroke";
			Description = "in Upstroke area";
            TypeId = GlbBool8Type.TypeIdValue;
			_impl = new FEOutputImpl(this);
		}
		#endregion // constructors

		#region frozen mode implementation
		#endregion // frozen mode implementation
		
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
		#region IFEOutput implementation
        public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get { return _impl.UIParams; } }
		
        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
        	return _impl.GetOutputValues();
        }
		#endregion // IFEOutput implementation
		
		#region IFETypedObject implementation
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
        	_impl.InternalSetFE(fe, offset);
        }
		#endregion // IFETypedObject implementation		
		#region IFEOutput implementation
		protected override object CloneCore()
		{
			var clone = (NfceUpstrokeOutput) base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}		
		#endregion // IFEOutput implementation
	}
}
