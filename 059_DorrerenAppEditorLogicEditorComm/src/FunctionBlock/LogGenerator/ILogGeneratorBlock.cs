/*
 * For one block, returns a dictionary mapping uint message IDs to uint values.
 */
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.LogGenerator
{
    public interface ILogGeneratorBlock
    {
        IDictionary<uint, uint> GetMessageUsedCountList(IFunctionBlock functionBlock);
    }
}
