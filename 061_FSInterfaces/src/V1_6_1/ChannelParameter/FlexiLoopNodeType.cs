/*
 * Enumerates FlexiLoop node kinds with fixed numeric values, where zero means no node.
 */
namespace FSInterfaces.V1_6_1.ChannelParameter
{
    public enum FlexiLoopNodeType
    {
        /// <summary>
        /// Zero is also the default of the enum, so an unset field reads as None.
        /// </summary>
        None = 0,
        ElectroMechanicalSafetySwitches4Pins = 1,
        ElectroMechanicalSafetySwitches8Pins = 2,
        OutputSignalSwitchingDevice5Pins = 3,
        OutputSignalSwitchingDevice8Pins = 4,
        Terminator = 5,
        PowerInjector = 6,
        Diagnose = 7,

    }
}
