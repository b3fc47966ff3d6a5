using System;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;


namespace NessyFE.SpeedDirPosMon.Parameters
{
    #region NFSDPMProfile1Param Declaration
    [System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class NfsdpmProfile1Param 
      : NfsdpmProfile1Type, IFEParameter
    {
        #region Constructor
        public NfsdpmProfile1Param()
        {
            this.Name = "Profile1";
            this.Description = "Enable Profile 1 for Position Range action specification.";
            this.TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }
        #endregion Constructor

        #region Public Properties
        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).Offset; }
        }
        #endregion

        #region Public Methods
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();

        }
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }


        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get
            {
                return this._impl.BufferedValue;
            }
        }
        public NfsdpmProfile1Type BufferedValue
        {
            [DebuggerStepThrough]
            get
            {
                return (NfsdpmProfile1Type)this._impl.BufferedValue;
            }
        }
        #endregion Public Methods

        #region Internal Interface Implementation - IFETypedObject
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl) _impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var clone = (NfsdpmProfile1Param) base.CloneCore();
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        #endregion Internal Interface Implementation - IFEParameter

        #region Public Override Methods
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion Public Override Methods
  
        #region Private Data
        private FEParameterImpl _impl;
        #endregion Private Data
    }
    #endregion NFSDPMProfile1Param Declaration
}
