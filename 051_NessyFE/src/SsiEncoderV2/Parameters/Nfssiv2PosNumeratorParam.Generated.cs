namespace NessyFE.SsiEncoderV2.Parameters
{
    /// <summary>
    /// Position normalization numerator
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class Nfssiv2PosNumeratorParam : Dorreren.FE.Types.FENumericType<ushort>, Dorreren.FE.Interfaces.IFEParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering
    {
        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

        public Nfssiv2PosNumeratorParam()
            : base((ushort)1U, (ushort)1U, (ushort)1U, (ushort)65535U, 16)
        {
            Name = "PosNumerator";
            Description = "Position normalization numerator";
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

        public Dorreren.FE.Types.FENumericType<ushort> BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (Dorreren.FE.Types.FENumericType<ushort>)_impl.BufferedValue; }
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
            var clone = (Nfssiv2PosNumeratorParam)base.CloneCore();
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
