/*
 * Declares whether a CPU supports FlexiLoop and a notification when a module is connected, passing
 * its FlexiLoop connections.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
    public interface IFlexiLoopCpu
    {
        bool SupportsFlexiLoop { get; }

        void OnFlexiLoopElementConnected(IModule module, IEnumerable<FlexiLoopConnection> connections);

        /// <summary>
        /// Marked obsolete, so each use draws a build warning that points to the station-side
        /// double-click handler.
        /// </summary>
        [Obsolete("This function shouldn't be used anymore. Instead, FlexiLoop double click must be handled by the station: it calls IInternalFlexiLoopCpu.OnFlexiLoopStringDoubleClicked().")]
        void OnFlexiLoopStringDoubleClicked(byte loopIndex);
    }
}
