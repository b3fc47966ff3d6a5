/*
 * Factory for the element-side objects: a new IFunctionElementRI, and a function block description
 * built from an element object.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionElement
{
    public interface IFunctionElementFactoryProvider
    {
        Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionElementRI CreateFunctionElementRi();

        Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockDescription
            CreateFunctionBlockDescription(object feBase);
    }
}
