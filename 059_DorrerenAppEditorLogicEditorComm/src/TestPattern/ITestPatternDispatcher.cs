/*
 * Runs a test pattern, reports its cycle count, maps value names, and dispatches simulation values
 * by time stamp or cycle offset.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;

namespace Dorreren.AppEditor.LogicEditor.Common.TestPattern
{
    public interface ITestPatternDispatcher
    {
        void StartTest();
        int GetTestPatternCycleCount();
        IDictionary<int, string> GetPatternValueNameList(int valueTypeId, bool createLinkIdIfNotExisting);

        /// <summary>
        /// With an int literal such as 5, overload resolution picks the uint cycle-offset overload,
        /// because uint converts to ulong; an int variable matches neither.
        /// </summary>
        SimulationDispatchResult DispatchSimulationValue(ulong relativeTimeStamp);
        SimulationDispatchResult DispatchSimulationValue(uint cycleOffset);
    }
}
