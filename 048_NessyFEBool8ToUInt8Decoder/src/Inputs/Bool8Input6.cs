using NessyFE.Bool8ToUInt8Decoder;

using System.ComponentModel;

using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;

using Dorreren.FE;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Interfaces;

using NessyFETypes.CoreTypes;
namespace NessyFE.Bool8ToUInt8Decoder.Inputs
{
	#region class Bool8Input6
	
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Inputs")]
	public class  Bool8Input6 : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput
	{
		private FEInputImpl _impl;

		public Bool8Input6()
		{
			this.Name = @"Input6";
			this.Description = @"Input6";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this.DefaultValue = (byte)0x00;
			this.Value = (byte)0x00;
			_impl = new FEInputImpl(this, true);
		}
	
		public short SourceFunctionElementNumber
		{
			get { return _impl.SourceFunctionElementNumber; }
			set { _impl.SourceFunctionElementNumber = value; }
		}

		public IOAddress SourceFunctionElementOffset
		{
			get { return _impl.SourceFunctionElementOffset; }
			set { _impl.SourceFunctionElementOffset = value; }
		}
		public bool IsOptional { get { return _impl.IsOptional; } }

		
		public IFEBase FE { get { return ((FETypedObjectImpl)_impl).FE; } }
		public int Offset { get { return ((FETypedObjectImpl)_impl).Offset; } }
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			Bool8Input6 clone = (Bool8Input6)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}
	
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
	
	#endregion

}
