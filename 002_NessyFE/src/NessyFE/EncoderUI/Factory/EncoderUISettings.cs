/*
 * Carries a logic cycle time and a minimum SSI master baud rate. Default returns a fresh instance
 * on each call, set to 4 and 100, so changing one instance never alters later defaults.
 */
namespace NessyFE.EncoderUI.Factory
{
    public sealed class EncoderUISettings
    {
        public static EncoderUISettings Default
        {
            get
            {
                return new EncoderUISettings {LogicCycleTime = 4, SsiMasterMinBaudrate = 100};
            }
        }

        public uint LogicCycleTime { get; set; }

        public ushort SsiMasterMinBaudrate { get; set; }

        public override string ToString()
        {
            return "EncoderUISettings";
        }
    }
}
