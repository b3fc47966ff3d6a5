namespace NessyFE.SafeStop
{
    /// <summary>
    /// Pin positions of the safe stop (V1) that the plausibility check of its safe stop inputs reads: the first
    /// input of safe stop 1 (SafeStop1A), of safe stop 2 (SafeStop2A) and the safe stop 2 reset (SS2Reset), in the
    /// order SSFE lists its inputs.
    /// </summary>
    internal static class SafeStopIEMap
    {
        internal enum Input
        {
            Input2Stop1 = 2,
            Input2Stop2 = 4,
            ResetInput = 8
        }
    }

    /// <summary>
    /// Outputs the stop types and switch-off delays pages highlight in their heading: the three outputs the stop
    /// switches off, in the order the FEs list them (torque enable, brake enable, amplifier off), which the
    /// switch-off delays overlay draws.
    /// </summary>
    internal enum eOutput
    {
        Stopped,
        SafeStop1ResetRequired,
        SafeStop2ResetRequired
    }
}
