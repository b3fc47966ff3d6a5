using NessyFE.SpeedDirPosMon.Inputs;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace NessyFE.SpeedDirPosMon.Inputs
{
    /// <summary>
    /// Input 1 for Profile Select
    /// visibleName Sel1
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfsdpmProfileSel1Input : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        /// <summary>
        /// Constructor.
        /// </summary>
        public NfsdpmProfileSel1Input()
        {
            Name = "ProfileSel1";
            // visibleName or text: Sel1
            Description = "Input 1 for Profile Select";
            TypeId = TypeIdValue;
            DefaultValue = (byte)1;
            Value = (byte)1;
            _impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }

        /// <summary>
        /// The number of the function element that is the source of this input.
        /// </summary>
        public short SourceFunctionElementNumber
        { [DebuggerStepThrough] get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough] set { _impl.SourceFunctionElementNumber = value; } }
        /// <summary>
        /// The offset with respect to the function element that is the source of this input.
        /// </summary>
        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        { [DebuggerStepThrough] get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough] set { _impl.SourceFunctionElementOffset = value; } }
        /// <summary>
        /// Indication that this instance is optional.
        /// </summary>
        public bool IsOptional
        { [DebuggerStepThrough] get { return _impl.IsOptional; } }
        /// <summary>
        /// The FE object holding this variable.
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE
        { [DebuggerStepThrough] get { return _impl.FE; } }
        /// <summary>
        /// Absolute address of this instance in the FE memory layout.
        /// </summary>
        public int Offset
        { [DebuggerStepThrough] get { return _impl.Offset; } }

        /// <summary>
        /// For internal use only:
        /// Sets the FE object holding this variable as well as the offset.
        /// </summary>
        [DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        /// <summary>
        /// For internal use only:
        /// Called when Clone() is called.
        /// </summary>
        protected override object CloneCore()
        {
            NfsdpmProfileSel1Input ret = (NfsdpmProfileSel1Input)base.CloneCore();
            ret._impl = _impl.Clone(ret);
            return ret;
        }

        /// <summary>
        /// Gets the text describing the instance.
        /// </summary>
        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
