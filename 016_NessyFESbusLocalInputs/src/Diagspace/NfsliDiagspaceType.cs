namespace NessyFE.SbusLocalInputs.Diagspace
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using NessyFE.SbusLocalInputs.Diagspace;

    /// <summary>
    /// Complete class: Class NfsliDiagspaceType
    /// </summary>
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliDiagspaceType : FEStructType
    {
        public NfsliDiagspaceType()
            : base(GetMembers())
        {
            // Basic properties of this type
            this.Name = "Diagspace";
            this.Description = "";
            this.TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new NfsliDiagspaceNfOutValType() { Name = "NfOutVal", Description = "NF Output values FromExtPdoX --> DiagOutX"};
        }

        public NfsliDiagspaceNfOutValType NfOutVal { get { return Get<NfsliDiagspaceNfOutValType>("NfOutVal"); } }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliDiagspaceNfOutValType : FEBitFieldType
    {
        public NfsliDiagspaceNfOutValType()
            : base(GetMembers())
        {
            this.Name = "NfOutVal";
            this.Description = "NF Output values FromExtPdoX --> DiagOutX";
            this.TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEBoolType() { Name = "DiagOut1",  Description = "Value of FE input FromExtPdo1", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut2",  Description = "Value of FE input FromExtPdo2", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut3",  Description = "Value of FE input FromExtPdo3", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut4",  Description = "Value of FE input FromExtPdo4", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut5",  Description = "Value of FE input FromExtPdo5", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut6",  Description = "Value of FE input FromExtPdo6", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut7",  Description = "Value of FE input FromExtPdo7", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut8",  Description = "Value of FE input FromExtPdo8", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut9",  Description = "Value of FE input FromExtPdo9", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut10", Description = "Value of FE input FromExtPdo10", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut11", Description = "Value of FE input FromExtPdo11", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut12", Description = "Value of FE input FromExtPdo12", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut13", Description = "Value of FE input FromExtPdo13", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut14", Description = "Value of FE input FromExtPdo14", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut15", Description = "Value of FE input FromExtPdo15", DefaultValue = false, Value = false };
            yield return new FEBoolType() { Name = "DiagOut16", Description = "Value of FE input FromExtPdo16", DefaultValue = false, Value = false };
        }

        public FEBoolType DiagOut1 { get { return Get<FEBoolType>("DiagOut1"); } }
        public FEBoolType DiagOut2 { get { return Get<FEBoolType>("DiagOut2"); } }
        public FEBoolType DiagOut3 { get { return Get<FEBoolType>("DiagOut3"); } }
        public FEBoolType DiagOut4 { get { return Get<FEBoolType>("DiagOut4"); } }
        public FEBoolType DiagOut5 { get { return Get<FEBoolType>("DiagOut5"); } }
        public FEBoolType DiagOut6 { get { return Get<FEBoolType>("DiagOut6"); } }
        public FEBoolType DiagOut7 { get { return Get<FEBoolType>("DiagOut7"); } }
        public FEBoolType DiagOut8 { get { return Get<FEBoolType>("DiagOut8"); } }
        public FEBoolType DiagOut9 { get { return Get<FEBoolType>("DiagOut9"); } }
        public FEBoolType DiagOut10 { get { return Get<FEBoolType>("DiagOut10"); } }
        public FEBoolType DiagOut11 { get { return Get<FEBoolType>("DiagOut11"); } }
        public FEBoolType DiagOut12 { get { return Get<FEBoolType>("DiagOut12"); } }
        public FEBoolType DiagOut13 { get { return Get<FEBoolType>("DiagOut13"); } }
        public FEBoolType DiagOut14 { get { return Get<FEBoolType>("DiagOut14"); } }
        public FEBoolType DiagOut15 { get { return Get<FEBoolType>("DiagOut15"); } }
        public FEBoolType DiagOut16 { get { return Get<FEBoolType>("DiagOut16"); } }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
