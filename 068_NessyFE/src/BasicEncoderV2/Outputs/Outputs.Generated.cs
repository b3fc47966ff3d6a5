// The V2 basic encoder's output, which the code generator left out of this part: the twin of the SSI encoder V2
// output of the same name (051 SsiEncoderV2/Outputs).
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

#pragma warning disable 1591 
namespace NessyFE.BasicEncoderV2.Outputs
{
    /// <summary>
    /// Motion output
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Outputs")]
    public class Nfbev2ExtendedMotionOutput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEOutput
    {
        private FEOutputImpl _impl;

        public Nfbev2ExtendedMotionOutput()
        {
            Name = "ExtendedMotion";
            Description = "Motion output";
            TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter>uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public IList<FEOnlineValue>GetOutputValues()
        {
            return _impl.GetOutputValues();
        }

        public IFEBase FE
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
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfbev2ExtendedMotionOutput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
#pragma warning restore 1591
