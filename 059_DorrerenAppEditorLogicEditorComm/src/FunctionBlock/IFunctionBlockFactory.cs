/*
 * Creates a placed function block from its description.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{ 
    public interface IFunctionBlockFactory
    {
        IFunctionBlock CreateFunctionBlock(IFunctionBlockDescription fbDesription);
    }
}
