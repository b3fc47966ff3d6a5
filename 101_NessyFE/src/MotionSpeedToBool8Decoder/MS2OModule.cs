using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.MotionSpeedToBool8Decoder.BL;
using NessyFE.MotionSpeedToBool8Decoder.V1;
using NessyFE.MotionSpeedToBool8DecoderV2;
using System.CodeDom.Compiler;


namespace  NessyFE.MotionSpeedToBool8Decoder
{
			
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class MS2OModule : ModuleInit
	{

		private readonly WorkItem _workItem;

		/// <summary>
		/// Announces both decoders of this assembly, V1 and V2, on the new-function-block topic.
		/// </summary>
		[InjectionConstructor]
		public MS2OModule([ServiceDependency] WorkItem parentWorkItem)
		{
			_workItem = parentWorkItem;
			_workItem.Disposed += WorkItem_Disposed;

			try
			{
				RaiseNewFunctionBlockDescriptionEvent(new FunctionBlockDescriptionV1(new MS2OFE()));
				RaiseNewFunctionBlockDescriptionEvent(new FunctionBlockDescriptionV2(new Nfms2OV2FE()));
			}
			catch (FileNotFoundException ex)
			{
				MessageBox.Show(ex.Message);
				throw;
			}
		}
		
		private void RaiseNewFunctionBlockDescriptionEvent(FunctionBlockDescription fbDescription)
		{
			var args = new DataEventArgs<IFunctionBlockDescription>(fbDescription);

			_workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription]
				.Fire(this, args, _workItem, PublicationScope.Global);
		}


		private void WorkItem_Disposed(object sender, EventArgs e)
		{
			_workItem.Disposed -= WorkItem_Disposed;
		}
	}
}
