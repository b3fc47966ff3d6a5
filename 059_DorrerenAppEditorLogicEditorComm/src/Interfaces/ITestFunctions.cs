/*
 * Exposes a list of configured function blocks for automated tests.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface ITestFunctions
    {
        IList<IFunctionBlock> AutoTestConfigredFunctionBlocks { get; }
    }
}
