/*
 * Registers the module once as the IDorrerenStreamViewer service on the root work item, and on
 * request opens the stream viewer as a modal dialog inside its own child work item.
 */
namespace Dorreren.FE.StreamViewer
{
    using System;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.ObjectBuilder;

    using Dorreren.AppEditor.LogicEditor.Common;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
    using Dorreren.FE.StreamViewer.PO;



    /// <summary>
    /// Registers itself as the IDorrerenStreamViewer service on the root work item, so one instance is
    /// shared application-wide.
    /// </summary>
    public class StreamViewerModule : ModuleInit, IDorrerenStreamViewer
    {
        private readonly WorkItem _rootWorkItem;
        [InjectionConstructor]
        public StreamViewerModule([ServiceDependency]WorkItem parentWorkItem)
        {
            _rootWorkItem = parentWorkItem.RootWorkItem;
            // Only the first instance registers itself; later instances leave the existing service
            // in place.
            if (!_rootWorkItem.Services.Contains<IDorrerenStreamViewer>())
            {
                _rootWorkItem.Services.Add<IDorrerenStreamViewer>(this); 
            }
        }   

        public void ShowDorrerenStreamViewer(WorkItem workItem)
        {
            // Each call creates a child work item under a new GUID id, so ids never clash;
            // ShowDialog blocks until the dialog closes, after which the dialog and then its work
            // item are disposed.
            var streamViewerWorkItem = workItem.WorkItems.AddNew<LogicEditorWorkItem>(Guid.NewGuid().ToString());
            var streamViewerPo = streamViewerWorkItem.CreateNew<StreamViewerPo>();
            streamViewerPo.ShowDialog();
            streamViewerPo.Dispose();
            streamViewerWorkItem.Dispose();
        }
    }
}
