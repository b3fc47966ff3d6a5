/*
 * Describes a struct holding a position-shift-compensation expiration timer and the nested
 * PbrFlags bit field. Both members come from GetMembers through the FEStructType base and are read
 * back by accessors keyed on member Name.
 */
namespace NessyFE.PositionByReference.Diagspace
{
using System;
using System.Collections.Generic;
using Dorreren.FE;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using NessyFE;

[global::System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
public class NfpbrDiagspaceType : FEStructType
{

    public NfpbrDiagspaceType() : base(GetMembers())
    {
        Name = "Diagspace";
        Description = "";
        TypeId = NfpbrDiagspaceType.TypeIdValue;
    }

    private static IEnumerable<IFEType> GetMembers()
    {
        // The range is 0 to 60000 in a slot of width 16, and the value defaults to 0, which the
        // description defines as expired.
        yield return new FENumericType<global::System.UInt16>(0, 0, 0, 60000, 16)
        {
            Name = "PosShiftCompExpTimer",
            Description = @"Position Shift Compensation Expiration Timer: 0 = expired",
            TypeId = FETypeId.SubType
        };
        // The nested type's constructor already sets this Name and Description, and the
        // initializer assigns the same values again. The PbrFlags accessor depends on this Name.
        yield return new NfpbrDiagspacePbrFlagsType
        {
            Name = "PbrFlags",
            Description = @"Diag Flags for PosByRef NF"
        };
    }

    public FENumericType<global::System.UInt16> PosShiftCompExpTimer
    {
        get { return Get<FENumericType<global::System.UInt16>>("PosShiftCompExpTimer"); }
    }

    public NfpbrDiagspacePbrFlagsType PbrFlags
    {
        get { return Get<NfpbrDiagspacePbrFlagsType>("PbrFlags"); }
    }

    public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
}
}
