using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

#pragma warning disable 1591 
namespace NessyFE.SsiEncoderV2.Outputs
{



    /// <summary>
    /// Motion output
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("Outputs")]
    public class Nfssiv2ExtendedMotionOutput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEOutput
    {
        private FEOutputImpl _impl;

        public Nfssiv2ExtendedMotionOutput()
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
            var clone = (Nfssiv2ExtendedMotionOutput)base.CloneCore();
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
