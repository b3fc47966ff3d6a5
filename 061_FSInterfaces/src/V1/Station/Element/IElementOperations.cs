using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Station.Element
{
    /// <summary>
    /// Commands on elements and element templates (custom elements).
    /// </summary>
    public interface IElementOperations
    {
        ICommand CreateEditElementTemplateCommand(int typeId);
        ICommand CreateSaveAsCustomElementTemplateCommand(IElement element);
        ICommand CreateDeleteCustomElementTemplateCommand(int typeId);
        ICommand CreateImportElementTemplateCommand();
        ICommand CreateExportElementTemplateCommand(int typeId);
        /// <summary>
        /// Exports the element templates of a whole main category, or of one sub category.
        /// </summary>
        ICommand CreateExportElementTemplateCommand(ICategoryUIInfo category, bool isMainCategory);
    }
}
