using System;
using System.Resources;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElementAdapters;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.MotionSpeedToBool8Decoder.BL;
using System.CodeDom.Compiler;


namespace  NessyFE.MotionSpeedToBool8Decoder
{
			
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class MS2OModule : ModuleInit
	{

		private readonly WorkItem _workItem;

		
		private void RaiseNewFunctionBlockDescriptionEvent(FunctionBlockDescription fbDescription)
		{
			var args = new DataEventArgs<IFunctionBlockDescription>(fbDescription);

			_workItem.EventTopics["GlobalEvents.Nessy.NewFunctionBlockDescription"]
				.Fire(this, args, _workItem, PublicationScope.Global);
		}


		private void WorkItem_Disposed(object sender, EventArgs e)
		{
			_workItem.Disposed -= WorkItem_Disposed;
		}
	}
}
