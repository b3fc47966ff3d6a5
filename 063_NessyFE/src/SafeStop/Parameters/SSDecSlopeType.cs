namespace NessyFE.SafeStop.Parameters
{
using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

[GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
public class SSDecSlopeType : FEArrayType<FENumericType<uint>>
{
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

    #region Public Members
    /// <summary>
    /// Initializes a new instance of the <see cref="SSDecSlopeType"/> class.
    /// </summary>
    public SSDecSlopeType()
    : base(4, CreateElement, false)
    {
      Name = "DecSlope";
      Description = "Slope deceleration -  Integer and fraction part";
      TypeId = TypeIdValue;
    }

    private static FENumericType<uint> CreateElement(uint index)
    {
      return new FENumericType<uint>(0, 0, 0, 2147483647, 32)
      {
        Name = "Entry",
        Description = "",
        TypeId = FETypeId.SubType,
      };
    }
    #endregion
}
}
