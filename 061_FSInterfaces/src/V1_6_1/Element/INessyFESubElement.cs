/*
 * Describes a sub-element that also carries BOM info and channel parameters, and lists the
 * function entries it can take.
 */
using System.Collections.Generic;
using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_6_1.Element
{
    public interface INessyFESubElement : ISubElement, IObjectWithBomInfo, IChannelParamContainer
    {
        IEnumerable<INessyFE> PossibleNessyFEs { get; }
    }
}
