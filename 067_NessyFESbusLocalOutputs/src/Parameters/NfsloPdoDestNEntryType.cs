using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SbusLocalOutputs.Parameters;

namespace NessyFE.SbusLocalOutputs.Parameters
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloPdoDestNEntryType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfsloPdoDestNEntryType()
            : base(GetMembers())
        {
            this.Name = "Entry";
            this.Description = "";
            TypeId = TypeIdValue;
        }



        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<ulong>(0, 0, 0, (1uL << 3) - 1, 3)
            {
                Name = "BitIndex",
                Description = "Bit index within SBus PDO data for logical module address",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 12, 4)
            {
                Name = "SbusModuleAddress",
                Description = "Logical module address",
            };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 1)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }
        public FENumericType<ulong> BitIndex
        {
            get { return Get<FENumericType<ulong>>("BitIndex"); }
        }
        public FENumericType<ulong> SbusModuleAddress
        {
            get { return Get<FENumericType<ulong>>("SbusModuleAddress"); }
        }
        public FENumericType<ulong> Reserved01
        {
            get { return Get<FENumericType<ulong>>("Reserved01"); }
        }
    }
}
