using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.Data;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

using NessyFETypes.CoreTypes;

namespace NessyFE.Bool8ToUInt8Decoder.Outputs
{
	
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Outputs")]
	public class UInt8OutputValue : GlbUInt8Type, IFEOutput
	{
        public UInt8OutputValue()
		{
			Name = "Output1";
			Description = "Output1";
			base.TypeId = GlbUInt8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
		
        #region IFEOutput member

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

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
        
        #endregion IFEOutput member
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
            var cloneObj = (UInt8OutputValue) base.CloneCore();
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

        private FEOutputImpl _impl;

        #endregion PrivateMembers
	}
}
