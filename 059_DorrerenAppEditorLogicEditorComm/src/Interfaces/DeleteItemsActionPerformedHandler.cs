/*
 * Parameterless callback type signalling that a delete-items action was performed.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void DeleteItemsActionPerformedHandler();
}
