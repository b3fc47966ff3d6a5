using FSInterfaces.V1.PI;

namespace FSInterfaces.V1.Station.FlexiLink
{
    /// <summary>
    /// A FlexiLink process image bit, with the EFI port it belongs to.
    /// </summary>
    public interface IFlexiLinkPIBit : IProcessImageBit
    {
        FlexiLinkMode Mode { get; }
    }
}
