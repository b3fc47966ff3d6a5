using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedDirPosMon.Types
{
    /// <summary>
    /// Array to encode profiles
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmProfileUIType : FEArrayType<FENumericType<byte>>
    {
        /// <summary>
        /// The value that specifies the FE Type instances of this type.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.LocalType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public NfsdpmProfileUIType()
        : base(31, CreateElement, true)
        {
            Name = "ProfileUI";
            Description = "Array to encode profiles";
            TypeId = TypeIdValue;
        }

        static FENumericType<byte> CreateElement(uint index)
        {
            return new FENumericType<byte>(0, 0, 0, 255, 8)
            {
            Name = "Entry",
            Description = "",
            TypeId = FETypeId.SubType
            };
        }
    }
}
