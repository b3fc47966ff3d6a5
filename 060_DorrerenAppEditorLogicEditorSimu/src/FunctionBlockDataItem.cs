/*
 * Groups one function block's name with the output entries built for it, and ToString returns the
 * name, so any list or tree that shows the object displays that name.
 */
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{

    sealed class FunctionBlockDataItem
    {
        public FunctionBlockDataItem(string fbName, List<OutputDataItem> outputItems)
        {
            FBName = fbName;
            OutputItems = outputItems;
        }

        public string FBName { get; private set; }
 
        public List<OutputDataItem> OutputItems { get; private set; }
        
        public override string ToString()
        {
            return FBName;
        }
    }
}
