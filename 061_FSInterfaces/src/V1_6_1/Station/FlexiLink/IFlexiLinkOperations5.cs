/*
 * Extends FlexiLink operations with a generic lookup of a station FDT interface of type T for a
 * FlexiLink letter.
 */
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1_4_0.Station.FlexiLink;
using FSInterfaces.V1_4_1.Station.FlexiLink;
using FSInterfaces.V1_5_0.Station.FlexiLink;

namespace FSInterfaces.V1_6_1.Station.FlexiLink
{
    public interface IFlexiLinkOperations5 : IFlexiLinkOperations4
    {
        T GetStationFdtInterface<T>(FlexiLinkLetter letter);
    }
}
