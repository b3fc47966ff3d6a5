namespace NessyFE.And.Inputs
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using NessyFETypes.Bool8Type;
    
    
    /// <summary>
    /// AND Gate Input 8
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfandIn8Input : GlbBool8Type, IFEInput
    {
        
        private FEInputImpl _impl;
        
        public NfandIn8Input()
        {
            this.Name = "In8";
            this.Description = "AND Gate Input 8";
            this.TypeId = GlbBool8Type.TypeIdValue;
            this.DefaultValue = ((byte)(1));
            this.Value = ((byte)(1));
            this.MinValue = ((byte)(0));
            this.MaxValue = ((byte)(1));
            _impl = new FEInputImpl(this, true);
        }
        
        /// <summary>
        /// Property of IFEInput
        /// </summary>
        [Browsable(false)]
        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough()]
            get {
                return _impl.SourceFunctionElementNumber;
            }
            [DebuggerStepThrough()]
            set {
                _impl.SourceFunctionElementNumber = value;
            }
        }
        
        /// <summary>
        /// Property of IFEInput
        /// </summary>
        [Browsable(false)]
        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough()]
            get {
                return _impl.SourceFunctionElementOffset;
            }
            [DebuggerStepThrough()]
            set {
                _impl.SourceFunctionElementOffset = value;
            }
        }
        
        /// <summary>
        /// Property of IFEInput
        /// </summary>
        [Browsable(false)]
        public bool IsOptional
        {
            [DebuggerStepThrough()]
            get {
                return _impl.IsOptional;
            }
        }
        
        /// <summary>
        /// Property of IFETypedObject
        /// </summary>
        [Browsable(false)]
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get {
                return _impl.FE;
            }
        }
        
        /// <summary>
        /// Property of IFETypedObject
        /// </summary>
        [Browsable(false)]
        public int Offset
        {
            [DebuggerStepThrough()]
            get {
                return _impl.Offset;
            }
        }
        
        /// <summary>
        /// Method of IFETypedObject
        /// </summary>
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            NfandIn8Input e = ((NfandIn8Input)(base.CloneCore()));
            e._impl = _impl.Clone(e);
            return e;
        }
        
        /// <summary>
        /// Method of FETypedObjectImpl
        /// </summary>
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
