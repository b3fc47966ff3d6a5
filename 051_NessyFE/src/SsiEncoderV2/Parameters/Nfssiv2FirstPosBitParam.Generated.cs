namespace NessyFE.SsiEncoderV2.Parameters
{
    /// <summary>
    /// 1st Position Bit
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class Nfssiv2FirstPosBitParam : Dorreren.FE.Types.FENumericType<byte>, Dorreren.FE.Interfaces.IFEParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering
    {
        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

        public Nfssiv2FirstPosBitParam()
            : base((byte)1U, (byte)1U, (byte)1U, (byte)55U, 8)
        {
            Name = "FirstPosBit";
            Description = "1st Position Bit";
            TypeId = TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
        }
        #region ### Implementation of IFETypedObject  ############################################################################################################################

        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }

        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }

        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public Dorreren.FE.Types.FENumericType<byte> BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (Dorreren.FE.Types.FENumericType<byte>)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {       
            this._impl.InternalSetFE(fe, offset);
        }
        #endregion ################################################################################################################################################################
       
        #region CloneCore ##########################################################

        protected override object CloneCore()
        {
            var clone = (Nfssiv2FirstPosBitParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion CloneCore

        #region ToString ##########################################################

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {   
            return _impl.ToString();
        }
        #endregion ToString
    }
}
