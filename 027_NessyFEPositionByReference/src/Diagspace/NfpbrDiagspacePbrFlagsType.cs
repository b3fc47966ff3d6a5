/*
 * Describes a bit field of four validity flags and a reserved tail. The constructor passes the
 * member sequence from GetMembers to the FEBitFieldType base, then sets the name, description and
 * type id. The typed properties read those members back from the base by their Name strings. The
 * names in GetMembers and in the accessors must therefore stay identical.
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
public class NfpbrDiagspacePbrFlagsType : FEBitFieldType
{

    /// <summary>
    /// GetMembers yields new objects on every enumeration, so each instance owns its own member
    /// objects rather than sharing them.
    /// </summary>
    public NfpbrDiagspacePbrFlagsType() : base(GetMembers())
    {
        Name = "PbrFlags";
        Description = "Diag Flags for PosByRef NF";
        TypeId = NfpbrDiagspacePbrFlagsType.TypeIdValue;
    }

    private static IEnumerable<IFEType> GetMembers()
    {
        // Yield order fixes member order in the bit field, and each flag starts at Invalid, which
        // is also its default. The argument 1 sits where the UInt16 and Int32 members elsewhere
        // pass 16 and 32, which match those types' widths.
        yield return new FEEnumType<NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues>(1)
        {
            DefaultValue = NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues.Invalid,
            Value = NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues.Invalid,
            Name = "CaptMotOut_AbsPosValid",
            Description = @"Diag Captured Motion Out Absolute Position Valid"
        };
        yield return new FEEnumType<NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues>(1)
        {
            DefaultValue = NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues.Invalid,
            Value = NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues.Invalid,
            Name = "RestMotOut_AbsPosValid",
            Description = @"Diag Restored Motion Out Absolute Position Valid"
        };
        yield return new FEEnumType<NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues>(1)
        {
            DefaultValue = NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues.Invalid,
            Value = NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues.Invalid,
            Name = "CaptMotInShiftComp_AbsPosValid",
            Description = @"Diag Captured Motion In Shift Compensation Absolute Position Valid"
        };
        yield return new FEEnumType<NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues>(1)
        {
            DefaultValue = NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues.Invalid,
            Value = NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues.Invalid,
            Name = "RestMotInShiftComp_AbsPosValid",
            Description = @"Diag Restored Motion In Shift Compensation Absolute Position Valid"
        };
        // The range is 0 to UInt64.MaxValue, and 4 sits in the same width position. Read that way,
        // the five members span 1+1+1+1+4 = 8.
        yield return new FENumericType<global::System.UInt64>(0, 0, 0, global::System.UInt64.MaxValue, 4)
        {
            Name = "Reserved01",
            Description = @"Reserved01"
        };
    }

    /// <summary>
    /// Property names drop the underscore of the member Name, and the string passed to Get must
    /// match the yielded Name, not the property name.
    /// </summary>
    public FEEnumType<NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues> CaptMotOutAbsPosValid
    {
        get { return Get<FEEnumType<NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues>>("CaptMotOut_AbsPosValid"); }
    }

    public FEEnumType<NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues> RestMotOutAbsPosValid
    {
        get { return Get<FEEnumType<NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues>>("RestMotOut_AbsPosValid"); }
    }

    public FEEnumType<NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues> CaptMotInShiftCompAbsPosValid
    {
        get { return Get<FEEnumType<NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues>>("CaptMotInShiftComp_AbsPosValid"); }
    }

    public FEEnumType<NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues> RestMotInShiftCompAbsPosValid
    {
        get { return Get<FEEnumType<NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues>>("RestMotInShiftComp_AbsPosValid"); }
    }

    public FENumericType<global::System.UInt64> Reserved01
    {
        get { return Get<FENumericType<global::System.UInt64>>("Reserved01"); }
    }

    /// <summary>
    /// The new modifier hides the base TypeIdValue, and the constructor copies this value into
    /// TypeId, so every instance reports SubType.
    /// </summary>
    public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
}
}
