using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SbusLocalOutputs.Diagspace;

namespace NessyFE.SbusLocalOutputs.Diagspace
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloDiagspaceNfInValType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfsloDiagspaceNfInValType()
            : base(GetMembers())
        {
            this.Name = "NfInVal";
            this.Description = "NF input values FromExtPdoX --> DiagOutX";
            TypeId = TypeIdValue;
        }



        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEBoolType
            {
                Name = "DiagOut1",
                Description = "Value of NF input ToExtPdo1",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut2",
                Description = "Value of NF input ToExtPdo2",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut3",
                Description = "Value of NF input ToExtPdo3",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut4",
                Description = "Value of NF input ToExtPdo4",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut5",
                Description = "Value of NF input ToExtPdo5",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut6",
                Description = "Value of NF input ToExtPdo6",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut7",
                Description = "Value of NF input ToExtPdo7",
                DefaultValue = false,
                Value = false,
            };
            yield return new FEBoolType
            {
                Name = "DiagOut8",
                Description = "Value of NF input ToExtPdo8",
                DefaultValue = false,
                Value = false,
            };
        }
        public FEBoolType DiagOut1
        {
            get { return Get<FEBoolType>("DiagOut1"); }
        }
        public FEBoolType DiagOut2
        {
            get { return Get<FEBoolType>("DiagOut2"); }
        }
        public FEBoolType DiagOut3
        {
            get { return Get<FEBoolType>("DiagOut3"); }
        }
        public FEBoolType DiagOut4
        {
            get { return Get<FEBoolType>("DiagOut4"); }
        }
        public FEBoolType DiagOut5
        {
            get { return Get<FEBoolType>("DiagOut5"); }
        }
        public FEBoolType DiagOut6
        {
            get { return Get<FEBoolType>("DiagOut6"); }
        }
        public FEBoolType DiagOut7
        {
            get { return Get<FEBoolType>("DiagOut7"); }
        }
        public FEBoolType DiagOut8
        {
            get { return Get<FEBoolType>("DiagOut8"); }
        }
        
    }
}
