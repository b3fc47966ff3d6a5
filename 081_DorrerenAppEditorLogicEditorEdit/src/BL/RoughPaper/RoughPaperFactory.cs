/*
 * Hands out rough-paper objects: the given work item creates each new RoughPaper, and callers get
 * it only through its IRoughPaper interface.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.RoughPaper
{
    /// <summary>
    /// Create new RoughPaper instances
    /// </summary>
    public static class RoughPaperFactory
    {
        public static global::Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper.IRoughPaper CreateRoughPaper(global::Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorWorkItem workItem)
        {
            // A null workItem throws a NullReferenceException here.
            return workItem.CreateNew<RoughPaper>();
        }
    }
}
