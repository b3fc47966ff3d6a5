/*
 * Adds a ProjectClosing event whose CancelEventArgs lets handlers veto closing, and a public
 * method through which callers raise that event.
 */
using System;
using System.ComponentModel;
using FSInterfaces.V1_6_1.Station.Configuration;

namespace FSInterfaces.V1_9_0.Station
{
    public interface IStationProject2 : IStationProject
    {
        event EventHandler<CancelEventArgs> ProjectClosing;

        void RaiseProjectClosing(object sender, CancelEventArgs cancelEventArgs);
    }
}
