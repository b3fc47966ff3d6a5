using FSInterfaces.V1.Element;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A process image bit that belongs to a sub element connected to the module.
    /// </summary>
    public interface IPIBitWithSubElement : IProcessImageBit
    {
        ISubElement SubElement { get; }
        string Clamp { get; }
        bool SupportsFastShutOff { get; }
    }
}
