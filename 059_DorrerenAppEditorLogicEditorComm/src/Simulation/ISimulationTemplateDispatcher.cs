using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    /// <summary>
    /// Written from its implementation (099 SimulationTemplateDispatcher) and its registration (099 MainFrameBL): replays a
    /// loaded simulation template into the outputs registered for its value columns.
    /// </summary>
    public interface ISimulationTemplateDispatcher
    {
        bool LoadTemplate(string path, SimulationTemplateFileType fileType);

        IDictionary<int, string> GetTemplateValueNameList(int valueTypeId);

        void RegisterConnectionPoint(IConnectionPoint connectionPoint, int valueId);

        void UnRegisterConnectionPoint(IConnectionPoint connectionPoint);

        bool IsConnectionPointRegistered(IConnectionPoint connectionPoint);

        int? GetValueId(IConnectionPoint connectionPoint);

        SimulationDispatchResult DispatchRegisteredSimulationValues(ulong relativeTimeStamp);
    }
}
