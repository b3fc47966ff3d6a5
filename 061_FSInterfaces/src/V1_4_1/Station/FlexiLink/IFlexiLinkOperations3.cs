/*
 * Adds to the FlexiLink operations a settable Baudrate of type EfiBaudrate, and two events, raised
 * when a station is added or deleted, whose arguments are FlexiLinkLetterEventArgs.
 */
using System;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1_4_0.Station.FlexiLink;

namespace FSInterfaces.V1_4_1.Station.FlexiLink
{
    public interface IFlexiLinkOperations3 : IFlexiLinkOperations2
    {
        EfiBaudrate Baudrate { get; set; }
        event EventHandler<FlexiLinkLetterEventArgs> AddedNewStation;
        event EventHandler<FlexiLinkLetterEventArgs> DeletedStation;
    }
}
