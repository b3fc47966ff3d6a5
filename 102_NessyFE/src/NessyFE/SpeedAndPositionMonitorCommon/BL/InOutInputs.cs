namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
    /// <summary>
    /// Positions, in the Inputs list of the speed monitors (SDM V1 and V2, SDPM), of the pins that InOutBL
    /// switches on and off: the order in which the FEs declare their inputs.
    /// </summary>
    internal enum InModuleInputs
    {
        Motion,
        StandstillAckEnable,
        ForwardDirection,
        BackwardDirection,
        InputSpeedEnable,
        RampSelect1,
        RampSelect2
    }

    /// <summary>
    /// The pin that only SDPM has, after the pins of InModuleInputs.
    /// </summary>
    internal enum InOutInputs
    {
        MutePositionMon = 7
    }
}
