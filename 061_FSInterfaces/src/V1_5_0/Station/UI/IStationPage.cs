/*
 * Declares a disposable station page that builds its own WinForms control and can veto being
 * deactivated.
 */
using System;
using System.Windows.Forms;

namespace FSInterfaces.V1_5_0.Station.UI
{
    public interface IStationPage : IDisposable
    {
        void BeforeActivated();
        void BeforeDeactivated(out bool cancel);
        Control CreateUI();
        object Owner { get; }
    }
}
