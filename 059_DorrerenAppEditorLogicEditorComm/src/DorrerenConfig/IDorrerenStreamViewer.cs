/*
 * Opens a viewer for the configuration stream, given a CompositeUI WorkItem.
 */
using Microsoft.Practices.CompositeUI;

namespace Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig
{
    public interface IDorrerenStreamViewer
    {
        void ShowDorrerenStreamViewer(WorkItem workItem);
    }
}
