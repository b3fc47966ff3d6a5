/*
 * Adds to the FlexiLink operations a lookup of the GP-Pro item provider of the station with a
 * given FlexiLink letter, and the provider of temporary elements.
 */
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1_3_2.GPPro;
using FSInterfaces.V1_4_0.Element;
using FSInterfaces.V1_4_1.Station.FlexiLink;

namespace FSInterfaces.V1_5_0.Station.FlexiLink
{
    public interface IFlexiLinkOperations4 : IFlexiLinkOperations3
    {
        IGPProItemProvider GetStationGPProItemProvider(FlexiLinkLetter letter);
        ITemporaryElementsProvider TemporaryElementsProvider { get; }
    }
}
