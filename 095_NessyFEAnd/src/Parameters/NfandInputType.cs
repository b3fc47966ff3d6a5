using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.And.Parameters
{
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class NfandInputType : FEBitFieldType
  {
    public NfandInputType() : base(GetMembers())
    {
      Name = "Input";
      Description = "Control of all Input Inverter";

      TypeId = TypeIdValue;
    }

    private static IEnumerable<IFEType> GetMembers()
    {
      #region creation of members
      yield return new FEEnumType<NfandInputIn1InvValues>(1) {DefaultValue = NfandInputIn1InvValues.Inactive, Value = NfandInputIn1InvValues.Inactive, Name = "In1Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn2InvValues>(1) {DefaultValue = NfandInputIn2InvValues.Inactive, Value = NfandInputIn2InvValues.Inactive, Name = "In2Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn3InvValues>(1) {DefaultValue = NfandInputIn3InvValues.Inactive, Value = NfandInputIn3InvValues.Inactive, Name = "In3Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn4InvValues>(1) {DefaultValue = NfandInputIn4InvValues.Inactive, Value = NfandInputIn4InvValues.Inactive, Name = "In4Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn5InvValues>(1) {DefaultValue = NfandInputIn5InvValues.Inactive, Value = NfandInputIn5InvValues.Inactive, Name = "In5Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn6InvValues>(1) {DefaultValue = NfandInputIn6InvValues.Inactive, Value = NfandInputIn6InvValues.Inactive, Name = "In6Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn7InvValues>(1) {DefaultValue = NfandInputIn7InvValues.Inactive, Value = NfandInputIn7InvValues.Inactive, Name = "In7Inv", Description = "Input inversion"};
      yield return new FEEnumType<NfandInputIn8InvValues>(1) {DefaultValue = NfandInputIn8InvValues.Inactive, Value = NfandInputIn8InvValues.Inactive, Name = "In8Inv", Description = "Input inversion"};
      #endregion
    }

    #region Members accessor
    public FEEnumType<NfandInputIn1InvValues> In1Inv
    {
      get {return Get<FEEnumType<NfandInputIn1InvValues>> ("In1Inv");}
    }
    public FEEnumType<NfandInputIn2InvValues> In2Inv
    {
      get {return Get<FEEnumType<NfandInputIn2InvValues>> ("In2Inv");}
    }
    public FEEnumType<NfandInputIn3InvValues> In3Inv
    {
      get {return Get<FEEnumType<NfandInputIn3InvValues>> ("In3Inv");}
    }
    public FEEnumType<NfandInputIn4InvValues> In4Inv
    {
      get {return Get<FEEnumType<NfandInputIn4InvValues>> ("In4Inv");}
    }
    public FEEnumType<NfandInputIn5InvValues> In5Inv
    {
      get {return Get<FEEnumType<NfandInputIn5InvValues>> ("In5Inv");}
    }
    public FEEnumType<NfandInputIn6InvValues> In6Inv
    {
      get {return Get<FEEnumType<NfandInputIn6InvValues>> ("In6Inv");}
    }
    public FEEnumType<NfandInputIn7InvValues> In7Inv
    {
      get {return Get<FEEnumType<NfandInputIn7InvValues>> ("In7Inv");}
    }
    public FEEnumType<NfandInputIn8InvValues> In8Inv
    {
      get {return Get<FEEnumType<NfandInputIn8InvValues>> ("In8Inv");}
    }       
    #endregion

    /// <summary>
    /// Id for this type.
    /// </summary>
    public static readonly FETypeId TypeIdValue = FETypeId.SubType;
  }
}
