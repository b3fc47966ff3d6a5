/*
 * Parameterless callback type for configuration changes; handlers must read the new state
 * themselves.
 */
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void ConfigurationChangedHandler();
}
