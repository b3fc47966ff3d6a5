using System.CodeDom.Compiler;

namespace NessyFETypes.DMonMotionTypes
{
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbMotionScalingAxisTypeValues
    {
        Linear = 0,
        Rotation = 1,
    }
}
