namespace FSInterfaces.V1.PlausibilityCheck
{
    /// <summary>
    /// The result state of a plausibility check. PlausibilityOk and PlausibilityConfiguratoinFaultPresent
    /// are the names the function block groups report their parameter check under; readers compare
    /// against Valid and Invalid.
    /// </summary>
    public enum PlausibilityState
    {
        Valid,
        Invalid,
        Incompatible,
        Ignore,
        Error,
        Unavailable,
        PortedValid,
        PlausibilityOk = Valid,
        PlausibilityConfiguratoinFaultPresent = Invalid,
    }
}
