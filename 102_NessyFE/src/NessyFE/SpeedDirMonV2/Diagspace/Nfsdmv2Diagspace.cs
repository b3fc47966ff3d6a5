using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace NessyFE.SpeedDirMonV2.Diagspace
{
    /// <summary>
    /// The diagnostic space of SDM V2: its info bit field and the active speed limit, in the layout of the
    /// SDM V1 and SDPM diagnostic spaces (the online element of the SDM speed limit reads it as UInt16).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsdmv2DiagspaceType : FEStructType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public Nfsdmv2DiagspaceType()
            : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new Nfsdmv2DiagspaceInfoType { Name = "Info", Description = "Diagnostic Information" };
            yield return new FENumericType<ushort>(0, 0, 0, 65535, 16) { Name = "SpeedLimit", Description = "Actual 'Speed Limit' of FE", TypeId = FETypeId.SubType };
        }

        public Nfsdmv2DiagspaceInfoType Info => Get<Nfsdmv2DiagspaceInfoType>("Info");
        public FENumericType<ushort> SpeedLimit => Get<FENumericType<ushort>>("SpeedLimit");
    }

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class Nfsdmv2Diagspace : Nfsdmv2DiagspaceType, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        public Nfsdmv2Diagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        public IList<FEOnlineValue> GetDiagnosticValues() { return _impl.GetDiagnosticValues(); }

        public IFEBase FE { get { return _impl.FE; } }
        public int Offset { get { return _impl.Offset; } }

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            var copy = (Nfsdmv2Diagspace)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        public override string ToString() { return _impl.ToString(); }
    }
}
