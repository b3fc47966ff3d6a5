namespace FSInterfaces.V1.Module.Gateway
{
    /// <summary>
    /// A head that can route bits to gateways.
    /// </summary>
    public interface IGatewaySupportingHead
    {
        bool SupportsDirectOuts(IGatewayModule gateway);
    }
}
