namespace FSInterfaces.V1.ChannelParameter
{
    /// <summary>
    /// The operating mode of a channel (sub element). The Input.../Output.../...Encoder names are the
    /// ones of the element files (see the XML objects), the others the ones of the channel parameters.
    /// </summary>
    public enum Mode
    {
        Unknown,
        SingleChannelNormallyOpen,
        SingleChannelNormallyClosed,
        DualChannelNormallyOpen,
        DualChannelNormallyClosed,
        StandAloneTest,
        DualChannelAntiValentWithTest,
        SingleChannelAntiValentWithTest,
        SingleChannel,
        DualChannel,
        TripleSingleChannels,
        DualChannelAntiValent,
        CrossCircuitCheck,
        EncoderSinCos,
        EncoderIncremental,
        InputModeSingleChannel,
        InputModeSingleChannelNO,
        InputModeDualChannelEquivChain,
        InputModeDualChannelEquivChainNO,
        InputModeDualChannelEquivShortCircuit,
        InputModeDualChannelEquivShortCircuitMulti,
        InputModeDualChannelComplementary,
        OutputModeSingleChannel,
        OutputModeDualChannelEquiv,
        OutputBipolar,
        BEEncoder,
        SsiEncoder,
        PpiEncoder,
        TimeCaptureMode,
        AnalogEncoderSingleChannel,
        AnalogEncoderDualChannelEquivChain,
        AnalogEncoderDualChannel,
        ContMonitoring,
    }
}
