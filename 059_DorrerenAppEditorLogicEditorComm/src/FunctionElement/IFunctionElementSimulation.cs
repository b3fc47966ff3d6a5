/*
 * Simulation support per output position: a check whether an output supports simulation, and a WPF
 * element that receives a callback for updating process data.
 */
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionElement
{
    public delegate void SimulationUpdateProcessDataEvent();

    public interface IFunctionElementSimulation
    {
        bool IsOutputSupportingSimulation(short outputPos);

        UIElement GetSimulationUi(object feBase, short outputPos, SimulationUpdateProcessDataEvent updateProcessData);
    }
}
