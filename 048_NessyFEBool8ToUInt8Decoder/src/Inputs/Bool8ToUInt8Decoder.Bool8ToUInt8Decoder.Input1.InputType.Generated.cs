using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Data;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

using NessyFETypes.Bool8Type;

namespace NessyFE.Bool8ToUInt8Decoder.Inputs
{
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Inputs")]
	public class Bool8InputOne : GlbBool8Type, IFEInput
	{
        #region Properties
        public Bool8InputOne()
		{
			Name = "Input1";
			Description = "Input1";
			base.TypeId = GlbBool8Type.TypeIdValue;
            _impl = new FEInputImpl(this, false);
        }

        #region SourceFunctionElementNumber
        
		public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }
        #endregion SourceFunctionElementNumber

        #region SourceFunctionElementOffset

        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }
        #endregion SourceFunctionElementOffset
        #region IsOptional

        public bool IsOptional
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }
        #endregion IsOptional
        #endregion Properties
        #region IFETypedObject member implementation

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion IFETypedObject member implementation
		#region Clone

        protected override object CloneCore()
        {
            var cloneObj = (Bool8InputOne) base.CloneCore();
            cloneObj._impl = _impl.Clone(cloneObj); 
            return cloneObj;
        }

        #endregion Clone
        #region Object overrides

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

        #endregion Object overrides
        #region PrivateMembers

        private FEInputImpl _impl;

        #endregion PrivateMembers
	}
}
