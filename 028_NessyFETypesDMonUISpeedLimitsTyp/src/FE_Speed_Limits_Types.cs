#pragma warning disable 1591
namespace NessyFETypes.DMonUISpeedLimitsType
{
    [System.CodeDom.Compiler.GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_Speed_LimitsType : global::Dorreren.FE.Types.FEStructType
    {
        public GlbUI_Speed_LimitsType() : base(GetMembers())
        {
            Name = "UI_Speed_Limits";
            Description = @"";
            TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<global::Dorreren.FE.Interfaces.IFEType> GetMembers()
        {
            yield return new GlbUI_Speed_LimitsSlopesType { Name = "Slopes", Description = @"Slopes" };
        }

        public GlbUI_Speed_LimitsSlopesType Slopes => Get<GlbUI_Speed_LimitsSlopesType>("Slopes");

        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = new Dorreren.FE.Interfaces.FETypeId(20002);
    }

    [System.CodeDom.Compiler.GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_Speed_LimitsSlopesType : global::Dorreren.FE.Types.FEArrayType<GlbUI_Speed_LimitsSlopesEntryType>
    {
        public GlbUI_Speed_LimitsSlopesType() : base(200, CreateElement, true)
        {
            Name = "Slopes";
            Description = @"Slopes";
            TypeId = TypeIdValue;
        }

        private static GlbUI_Speed_LimitsSlopesEntryType CreateElement(uint index)
        {
            return new GlbUI_Speed_LimitsSlopesEntryType();
        }

        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
    }

    [System.CodeDom.Compiler.GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_Speed_LimitsSlopesEntryType : global::Dorreren.FE.Types.FEStructType
    {
        public GlbUI_Speed_LimitsSlopesEntryType() : base(GetMembers())
        {
            Name = "Entry";
            Description = @"";
            TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<global::Dorreren.FE.Interfaces.IFEType> GetMembers()
        {
            yield return new global::Dorreren.FE.Types.FENumericType<ushort>(0, 0, 0, 65535, 16) { Name = "NormalizedSpeed", Description = @"Normalized Speed", TypeId = global::Dorreren.FE.Interfaces.FETypeId.SubType };
            var label = new global::Dorreren.FE.Types.FEStringType(32, false, false) { Name = "Label", Description = @"Label", TypeId = global::Dorreren.FE.Interfaces.FETypeId.SubType };
            global::Dorreren.FE.Types.FEBasicType<string> labelValue = label;
            labelValue.DefaultValue = "";
            labelValue.Value = "";
            yield return label;
        }

        public global::Dorreren.FE.Types.FENumericType<ushort> NormalizedSpeed => Get<global::Dorreren.FE.Types.FENumericType<ushort>>("NormalizedSpeed");

        public global::Dorreren.FE.Types.FEStringType Label => Get<global::Dorreren.FE.Types.FEStringType>("Label");

        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
    }
}
#pragma warning restore 1591
