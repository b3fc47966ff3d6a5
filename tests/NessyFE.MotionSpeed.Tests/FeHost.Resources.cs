/*
 * Hands FeHost the assembly and resource-package type name of each motion/speed FE library through
 * its static constructor, so the packages are registered before any FeHost member is first used.
 */
namespace Nessy.FE.Common.Tests
{
    /// <summary>The resource packages of the motion/speed FEs, without 010's XAML container (see UseResourcesWithoutXaml).</summary>
    internal sealed partial class FeHost
    {
        static FeHost()
        {
            // Each pair names its assembly through a type that lives in it, followed by the full
            // name of that assembly's resource-package class.
            UseResourcesWithoutXaml((typeof(Dorreren.FE.Common.FeResourcePackage).Assembly, "Dorreren.FE.Common.FeResourcePackage"),
                (typeof(NessyFE.SliderCrankTransformer.NfsctFE).Assembly, "NessyFE.SliderCrankTransformer.SctResourcePackage"),
                (typeof(NessyFE.SpeedToBool8Converter.S2OCFE).Assembly, "NessyFE.SpeedToBool8Converter.S2OCResorcePackage"),
                (typeof(NessyFE.SpeedCrossCheck.V1.SccFE).Assembly, "NessyFE.SpeedCrossCheck.SccResourcePackage"),
                (typeof(NessyFE.MotionSpeedToBool8Decoder.V1.MS2OFE).Assembly, "NessyFE.MotionSpeedToBool8Decoder.MS2OResorcePackage"));
        }
    }
}
