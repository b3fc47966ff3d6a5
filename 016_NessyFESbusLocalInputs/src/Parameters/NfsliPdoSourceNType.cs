namespace NessyFE.SbusLocalInputs.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System;

    /// <summary>
    /// Complete class: Class NfsliPdoSourceNType
    /// </summary>
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliPdoSourceNType : FEArrayType<NfsliPdoSourceNEntryType>
    {
        public NfsliPdoSourceNType()
            : base(16, CreateElement, false)
        {
            // Basic properties of this type
            this.Name = "PdoSourceN";
            this.Description = "Configuration of PDO Source of corresponding NF output";
            this.TypeId = TypeIdValue;
        }

        /// <summary>
        /// Create an element of type NfsliPdoSourceNEntryType. The array index of the element to create is passed
        /// as a parameter and can be used to do type specific initializations.
        /// </summary>
        /// <returns>The element created.</returns>
        private static NfsliPdoSourceNEntryType CreateElement(uint index)
        {
            var element = new NfsliPdoSourceNEntryType();

            return element;
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    /// <summary>
    /// Vollständige Klasse: Class NfsliPdoSourceNEntryType
    /// </summary>
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliPdoSourceNEntryType : FEBitFieldType
    {
        public NfsliPdoSourceNEntryType()
            : base(GetMembers())
        {
            this.Name = "Entry";
            this.Description = "";
            this.TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<ulong>(0, 0, 0, 7, 3) { Name = "BitIndex", Description = "Bit index within SBus PDO data for logical module address"};
            yield return new FENumericType<ulong>(0, 0, 0, 12, 4) { Name = "SbusModuleAddress", Description = "Logical module address"};
            yield return new FENumericType<ulong>(0, 0, 0, UInt64.MaxValue, 1) { Name = "Reserved01", Description = "Reserved01"};
        }

        public FENumericType<ulong> BitIndex { get { return Get<FENumericType<ulong>>("BitIndex"); } }
        public FENumericType<ulong> SbusModuleAddress { get { return Get<FENumericType<ulong>>("SbusModuleAddress"); } }
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); } }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
