/*
 * Parameterless callback type signalling that a copy-items action was performed.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void CopyItemsActionPerformedHandler();
}
