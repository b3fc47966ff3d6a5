/*
 * Parameterless callback type raised when the active page changes.
 */
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void ActivePageChangedHandler();
}
