/*
 * Serves IFunctionBlockFactory requests by forwarding each description to
 * FunctionBlockFactory.CreateFunctionBlock along with the injected LogicEditorWorkItem, so callers
 * get a new block in that work item without holding the work item themselves.
 */
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;


namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
	public class FunctionBlockFactoryProvider : IFunctionBlockFactory
	{
		#region service implementation
		[ServiceDependency]
		public LogicEditorWorkItem WorkItem { get; set; }
        #endregion

        #region IFunctionBlockFactory Members

        public IFunctionBlock CreateFunctionBlock(IFunctionBlockDescription fbDesription)
		{
			return FunctionBlockFactory.CreateFunctionBlock(WorkItem, fbDesription);
		}

        #endregion
    }
}
