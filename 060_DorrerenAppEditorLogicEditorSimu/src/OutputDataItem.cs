/*
 * Builds the entry for one output of a function block. The block's description must support
 * simulation, and it supplies a UI element wired to the simulation provider's process-data update.
 * ToString returns the output's description text for display.
 */
using System;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    /// <summary>
    /// Stores output information, needed to create a node in the treeview.
    /// </summary>
    sealed class OutputDataItem
    {

        public static OutputDataItem Create(ISimulationProvider simuProvider, FunctionBlockItem functionBlockItem, Int16 outputNumber)
        {
            // A block whose description does not implement the simulation interface gets no entry,
            // and the null return lets the caller filter it out.
            var functionElementSimulation = functionBlockItem.FunctionBlock.Description as IFunctionElementSimulation;
            if (functionElementSimulation == null)
            {
                return null;
            }

            UIElement simulationUi = functionElementSimulation.GetSimulationUi(
                functionBlockItem.FunctionBlock.FunctionBlockConfiguration.FunctionElementRI, 
                outputNumber, 
                new SimulationUpdateProcessDataEvent(simuProvider.UpdateProcessData));

            // The description may give no UI for a particular output, so that output is skipped as
            // well.
            if (simulationUi == null)
            {
                return null;
            }

            var dataItem = new OutputDataItem
            {
                OutputControl = simulationUi,
                OutputName = functionBlockItem.FunctionBlock.FunctionBlockInOutputs.Outputs[outputNumber].InOutDescription
            };

            return dataItem;
        }


        
        public string OutputName { get; private set; }

        public UIElement OutputControl { get; private set; }

        
        public override string ToString()
        {
            return OutputName;
        }
    }
}
