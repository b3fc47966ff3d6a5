/*
 * Registers the slider crank function block with the host when the module loads: the constructor
 * wraps a new NfsctFE in a function block description and fires it globally on the parent work
 * item's NewFunctionBlockDescription topic.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace NessyFE.SliderCrankTransformer
{
	public class SctModule : ModuleInit
	{
		private readonly WorkItem _workItem;

		[InjectionConstructor]
		public SctModule([ServiceDependency] WorkItem parentWorkItem)
		{
			_workItem = parentWorkItem;
			_workItem.Disposed += WorkItemDisposed;
			try
			{
				var eventData = new DataEventArgs<IFunctionBlockDescription>(new BL.FunctionBlockDescription(new NfsctFE()));
				_workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, eventData, _workItem, PublicationScope.Global);
			}
			catch (FileNotFoundException ex)
			{
				MessageBox.Show(ex.Message);
				throw;
			}
		}

		private void WorkItemDisposed(object sender, EventArgs e)
		{
			_workItem.Disposed -= WorkItemDisposed;
		}
	}
}
