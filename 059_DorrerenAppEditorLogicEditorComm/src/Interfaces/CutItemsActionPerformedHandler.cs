/*
 * Parameterless callback type signalling that a cut-items action was performed.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void CutItemsActionPerformedHandler();
}
