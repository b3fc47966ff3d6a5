/*
 * Display item for one block output: Create copies the description of the output with the given
 * number from the block's outputs into OutputName, which ToString returns.
 */
using System;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems
{
    internal sealed class OutputDataItem
    {
        public static OutputDataItem Create(FunctionBlockItem functionBlockItem, short outputNumber)
        {
            return new OutputDataItem()
            {
                OutputName =
                    functionBlockItem.FunctionBlock.FunctionBlockInOutputs.Outputs[outputNumber].InOutDescription,
            };
        }

        public String OutputName { get; set; }

        public override string ToString()
        {
            return OutputName;
        }
    }
}
