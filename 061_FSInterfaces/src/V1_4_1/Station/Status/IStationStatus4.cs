/*
 * Adds to the third station status contract a Baudrate of type EfiBaudrate that can be read and
 * set.
 */
using System;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1_4_0.Station.Status;

namespace FSInterfaces.V1_4_1.Station.Status
{
    public interface IStationStatus4 : IStationStatus3
    {
        EfiBaudrate Baudrate { get; set; }
    }
}
