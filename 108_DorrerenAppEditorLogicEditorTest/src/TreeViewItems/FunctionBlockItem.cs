/*
 * Pairs a function block with a display name; both are set once in the constructor and have only
 * private setters.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems
{
    public sealed class FunctionBlockItem
    {
        public FunctionBlockItem(IFunctionBlock feBlock, String feName)
        {
            FeName = feName;
            FunctionBlock = feBlock;
        }

        public String FeName { get; private set; }
        public IFunctionBlock FunctionBlock { get; private set; }
    }
}
