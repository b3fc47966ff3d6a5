/*
 * Extends all four earlier element-operation contracts with a read-write switch for showing
 * phased-out elements and a method that builds an ICommand for that switch.
 */
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Station.Element;
using FSInterfaces.V1_3_2.Station;
using FSInterfaces.V1_5_0.Station.Element;
using FSInterfaces.V1_6_1.Station.Element;

namespace FSInterfaces.V1_9_0.Station.Element
{
    public interface IElementOperations5 : IElementOperations4, IElementOperations3, IElementOperations2, IElementOperations
    {
        bool ShowPhasedOutElements { get; set; }
        ICommand CreateShowPhasedOutElementsCommand();
    }
}
