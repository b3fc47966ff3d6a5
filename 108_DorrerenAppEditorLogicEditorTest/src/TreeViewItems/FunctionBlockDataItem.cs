/*
 * Holds a block name and its output items; ToString returns the name, so the item shows as that
 * name wherever it is turned into text.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems
{
    internal sealed class FunctionBlockDataItem
    {
        public String FBName { get; set; }
        public List<OutputDataItem> OutputItems { get; set; }

        public override string ToString()
        {
            return FBName;
        }
    }
}
