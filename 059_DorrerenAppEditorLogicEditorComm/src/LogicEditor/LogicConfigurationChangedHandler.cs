/*
 * Parameterless callback type for the logic editor's configuration-change event.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public delegate void LogicConfigurationChangedHandler();
}
