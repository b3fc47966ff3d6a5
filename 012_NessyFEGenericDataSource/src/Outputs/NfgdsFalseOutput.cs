using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;

namespace NessyFE.GenericDataSource.Outputs
{
    [GeneratedCode( "Acme.Nessy.CodeGen.CSProject", "1.2.6.0" )]
    [Category( "Outputs" )]
    public class NfgdsFalseOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NfgdsFalseOutput()
        {
            Name = "False";
            Description = "Const Bool False";
            TypeId = GlbBool8Type.TypeIdValue;

            this._impl = new FEOutputImpl( this );
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return this._impl.UIParams; }
        }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams( TypedObjectsCollection<IFEUIParameter> uiParams ) => _impl.InternalSetUIParams( uiParams );

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return ( ( FETypedObjectImpl ) _impl ).FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return ( ( FETypedObjectImpl ) _impl ).Offset; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE( IFEBase fe, int offset ) => ( ( FETypedObjectImpl ) _impl ).InternalSetFE( fe, offset );

        protected override object CloneCore()
        {
            NfgdsFalseOutput clone = ( NfgdsFalseOutput ) base.CloneCore();
            clone._impl = _impl.Clone( clone );
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString() => _impl.ToString();
    }
}
