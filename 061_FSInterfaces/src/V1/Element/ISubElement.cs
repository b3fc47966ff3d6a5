using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.TagName;

namespace FSInterfaces.V1.Element
{
    /// <summary>
    /// One connectable part of an element (an input or an output channel).
    /// </summary>
    public interface ISubElement : IObjectWithBomInfo, IChannelParamContainer
    {
        IElement Element { get; }
        int Index { get; }
        int ConnectId { get; }
        bool IsInput { get; }
        bool IsOutput { get; }
        IElementUIInfo UIInfo { get; }
        IElementTagName TagName { get; }
    }
}
