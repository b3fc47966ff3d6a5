/*
 * Builds the WinForms data object that carries drag-and-drop data and its source.
 */
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public interface IFactory
    {
        IDataObject CreateDragDropDataObject(object data, object source);
    }
}
