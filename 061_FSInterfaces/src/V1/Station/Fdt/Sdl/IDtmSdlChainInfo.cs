namespace FSInterfaces.V1.Station.Fdt.Sdl
{
    /// <summary>
    /// Chaining of devices (SDL) below a host.
    /// </summary>
    public interface IDtmSdlChainInfo
    {
        bool CanAddToChain(DtmAddress hostAddress, string fdtName);
        bool SupportsChaining(DtmAddress dtmAddress);
    }
}
