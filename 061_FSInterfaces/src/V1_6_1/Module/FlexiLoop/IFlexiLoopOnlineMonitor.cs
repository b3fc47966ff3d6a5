/*
 * Lets a module receive a batch of FlexiLoop online monitor states.
 */
using System.Collections.Generic;

namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
    public interface IFlexiLoopOnlineMonitor
    {
        void SetOnlineMonitorStates(IEnumerable<FlexiLoopOnlineMonitorState> states);
    }
}
