using FSInterfaces.V1.Module.Head;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    /// <summary>
    /// Holds the editor parameter and options; call SupportedFunctionBlockListChanged when the
    /// supported blocks change.
    /// </summary>
    public interface ILogicEditorParameterProvider 
    {
        /// <summary>
        /// Gets or sets the logic editor parameter.
        /// </summary>
        /// <value>The logic editor paramter.</value>
        LogicEditorParam LogicEditorParamter { get; set; }

        /// <summary>
        /// Gets or sets the logic editor options which are used for the AppGenerator
        /// </summary>
        /// <value>The appgenerator options provider.</value>
        ILogicEditorOptionProvider LogicEditorOptions { get; set; }
         
        /// <summary>
        /// Signals that the list of supported function blocks has changed, so dependent views can
        /// update.
        /// </summary>
        void SupportedFunctionBlockListChanged();
    }
}
