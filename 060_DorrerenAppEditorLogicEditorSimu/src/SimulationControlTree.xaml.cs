/*
 * Turns the configured function blocks into the tree's item source. Each block becomes a data item
 * with one entry per output that yields a simulation control, and blocks left with no such outputs
 * are dropped. BuildUpView replaces the whole source on each call, so a refresh rebuilds every
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    /// <summary>
    /// Interaction logic for SimulationControlTree.xaml
    /// </summary>
    public partial class SimulationControlTree : UserControl
    {
        public SimulationControlTree()
        {
            InitializeComponent();
        }

        public void BuildUpView(IEnumerable<FunctionBlockItem> configuredFeList, ISimulationProvider simuProvider)
        {
            // ToList runs the lazy iterator once here. A null block list or null provider gives an
            // empty tree instead of an exception.
            List<FunctionBlockDataItem> functionBlockItems = CreateFunctionBlockItems(configuredFeList, simuProvider).ToList();
            _tree.ItemsSource = functionBlockItems;
        }

        private static IEnumerable<FunctionBlockDataItem> CreateFunctionBlockItems(
            IEnumerable<FunctionBlockItem> configuredFeList, 
            ISimulationProvider simuProvider)
        {
            if (configuredFeList == null)
            {
                yield break;
            }

            if (simuProvider == null)
            {
                yield break;
            }
            
            foreach (FunctionBlockItem functionBlockItem in configuredFeList)
            {
                List<OutputDataItem> outputItems = CreateOutputDataItems(simuProvider, functionBlockItem).ToList();
                // A block with zero usable outputs would show as an empty branch, so it is left
                // out.
                if (outputItems.Count == 0)
                {
                    continue;
                }

                yield return new FunctionBlockDataItem(fbName: functionBlockItem.FeName, outputItems: outputItems);
            }
        }

        private static IEnumerable<OutputDataItem> CreateOutputDataItems(
            ISimulationProvider simuProvider, 
            FunctionBlockItem functionBlockItem)
        {
            // Output numbers run from 0 to the count minus one. With a count of 3, outputs 0, 1
            // and 2 are tried and the null results are filtered out.
            return from outputNumber in Enumerable.Range(0, functionBlockItem.FunctionBlock.OutputListNumberCount)
                let dataItem = OutputDataItem.Create(simuProvider, functionBlockItem, (short)outputNumber)
                where dataItem != null
                select dataItem;
        }
    }
}
