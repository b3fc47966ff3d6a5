using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SafeStopV2.Diagspace;

#pragma warning disable 11068

namespace NessyFE.SafeStopV2.Diagspace {
    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Diagspace")]
    public class Nfssv2Diagspace : Nfssv2DiagspaceType, IFEDiagspace {
        private FEDiagspaceImpl _impl;

        public Nfssv2Diagspace() {
            _impl = new FEDiagspaceImpl(this);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues() {
            return _impl.GetDiagnosticValues();
        }
        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2Diagspace clone = (Nfssv2Diagspace)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public class Nfssv2DiagspaceType : FEStructType {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public Nfssv2DiagspaceType()
            : base(GetMembers()) {
            Name = "Diagspace";
            Description = @"";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers() {
            yield return new Nfssv2DiagspaceInfoType { Name = "Info", Description = "Diagnostic Information" };
            yield return new FENumericType<ushort>(0, 0, 0, 65535, 16) { Name = "SpeedLimit", Description = "Speed Limit Ramp", TypeId = FETypeId.SubType };
        }

        public Nfssv2DiagspaceInfoType Info { get { return Get<Nfssv2DiagspaceInfoType>("Info"); } }
        public FENumericType<ushort> SpeedLimit { get { return Get<FENumericType<ushort>>("SpeedLimit"); } }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public class Nfssv2DiagspaceInfoType : FEBitFieldType {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public Nfssv2DiagspaceInfoType()
            : base(GetMembers()) {
            Name = "Info";
            Description = @"Diagnostic Information";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers() {
            yield return new FEEnumType<Nfssv2DiagspaceInfoStopPhaseValues>(4) { DefaultValue = Nfssv2DiagspaceInfoStopPhaseValues.WaitForEnable, Value = Nfssv2DiagspaceInfoStopPhaseValues.WaitForEnable, Name = "StopPhase", Description = @"State machine Status" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 4) { Name = "Reserved01", Description = @"Reserved01" };
        }

        public FEEnumType<Nfssv2DiagspaceInfoStopPhaseValues> StopPhase { get { return Get<FEEnumType<Nfssv2DiagspaceInfoStopPhaseValues>>("StopPhase"); } }
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); } }
    }
}
