using System.CodeDom.Compiler;

namespace NessyFETypes.DMonExtendedMotionTypes
{
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbXMotionScalingAxisAxisTypeValues
    {
        Linear = 0,
        Rotation = 1,
    }
}
