using System.CodeDom.Compiler;
using System.ComponentModel;
namespace NessyFE.SpeedToBool8ConverterV2.Outputs
{
    [Category( "Outputs" )]
    [GeneratedCode( "Vendor.Nessy.CodeGen.CSProject", "1.2.6.0" )]
    public class Nfs2Ocv2Speed7Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, INotifyPropertyChanged
    {
        Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="Nfs2Ocv2Speed7Output"/> class.
        /// </summary>
        public Nfs2Ocv2Speed7Output()
        {
            this.Name = "Speed7";
            this.Description = "Speed7";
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
            object obj = base.CloneCore();
            Nfs2Ocv2Speed7Output newObj = (Nfs2Ocv2Speed7Output) obj;
            newObj._impl = _impl.Clone( newObj );
            return newObj;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
