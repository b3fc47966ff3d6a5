using System.CodeDom.Compiler;
using System.ComponentModel;
namespace NessyFE.SpeedToBool8ConverterV2.Outputs
{
    // Lost from the first commit; written after its neighbours Nfs2Ocv2Speed5..14Output.
    [Category( "Outputs" )]
    [GeneratedCode( "Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0" )]
    public class Nfs2Ocv2Speed3Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
    {
        Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public Nfs2Ocv2Speed3Output()
        {
            this.Name = "Speed3";
            this.Description = "Speed3";
            this.TypeId = TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams { [System.Diagnostics.DebuggerStepThrough] get { return _impl.UIParams; } }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams( Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams ) { _impl.InternalSetUIParams( uiParams ); }
        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }

        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; } }
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; } }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE( Dorreren.FE.Interfaces.IFEBase fe, int offset ) { _impl.InternalSetFE( fe, offset ); }

        protected override object CloneCore()
        {
            var clone = (Nfs2Ocv2Speed3Output) base.CloneCore();
            clone._impl = _impl.Clone( clone );
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
