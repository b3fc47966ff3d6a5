namespace FSInterfaces.V1.Module.FastShutOff
{
    /// <summary>
    /// The fast shut off values of one module, addressed by its SBus address.
    /// </summary>
    public interface IFastShutOffModuleValues
    {
        int SbusAddress { get; }
        FastShutOffValueList FsoValueList { get; }
    }
}
