namespace NessyFE.UInt8ToBool8Decoder
{
    using System;
    using System.Collections.Generic;
    using Dorreren.FE.Types;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.LogicEditor.Interfaces;

    /// <summary>
		///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NFu82OFE: FEBase, Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider
	{

		#region Constructors/Initialization/Deserialization
		public NFu82OFE()
		  : base(NFu82OFE.Info)
		{
			Description = "This function elements converts the UINT8 input value to BOOL8 output values.\n";

			Init();
		}
		#endregion

		#region Accessing Inputs/Outputs/Params/UIParams of this FE
		public NessyFE.UInt8ToBool8Decoder.Inputs.NFu82OInput1Input Input1
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Inputs.NFu82OInput1Input)this.Inputs.ByName("Input1"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput1Output Output1
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput1Output)this.Outputs.ByName("Output1"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput2Output Output2
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput2Output)this.Outputs.ByName("Output2"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput3Output Output3
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput3Output)this.Outputs.ByName("Output3"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput4Output Output4
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput4Output)this.Outputs.ByName("Output4"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput5Output Output5
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput5Output)this.Outputs.ByName("Output5"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput6Output Output6
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput6Output)this.Outputs.ByName("Output6"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput7Output Output7
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput7Output)this.Outputs.ByName("Output7"); }
		}
		public NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput8Output Output8
		{
			get { return (NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput8Output)this.Outputs.ByName("Output8"); }
		}

		protected override IEnumerable<IFEInput> GetInputs()
		{
			yield return new NessyFE.UInt8ToBool8Decoder.Inputs.NFu82OInput1Input() ;
		}
		protected override IEnumerable<IFEOutput> GetOutputs()
		{
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput1Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput2Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput3Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput4Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput5Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput6Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput7Output() ;
			yield return new NessyFE.UInt8ToBool8Decoder.Outputs.NFu82OOutput8Output() ;
		}
		protected override IEnumerable<IFEParameter> GetParameters()
		{
			yield break;
		}
		protected override IEnumerable<IFEUIParameter> GetUIParameters()
		{
			yield break;
		}
		protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
		{
			yield return new FEFunctionIdProtectionArea() ;
			yield return new FERevisionProtectionArea() ;
			yield return new FEInputProtectionArea(Input1) ;
		}
		protected override IFEDiagspace GetDiagspace()
		{
			return null;
		}
		#endregion

		#region IDataRecorderValueProvider implementation
		event Action IDataRecorderValueProvider.ValuesChanged
		{
			add {  }
			remove {  }
		}

		IEnumerable<Dorreren.LogicEditor.Interfaces.IDataRecorderValue> IDataRecorderValueProvider.Values
		{
			get
			{
				Dorreren.LogicEditor.Interfaces.IDataRecorderGroup dataRecorderGroup = new Dorreren.FE.Common.DataRecorderValues.DataRecorderGroup(this);
				foreach (NessyFETypes.Bool8Type.GlbBool8Type output in this.Outputs)
				{
					yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.FEValue, this, output, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.MotionOnlineElementImage, output.Name, string.Empty, dataRecorderGroup, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Integer);
				}

				yield break;
			}
		}
		#endregion
		/// <summary>
		///   Reads the UIConfig coming from core.
		/// </summary>
		protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, FEVersion feVersionInStream)
		{
			if (feVersionInStream < new FEVersion(1,0,3))
    		{
    			reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
    			return;
    		}


			 base.ReadUIConfigFromCore(reader, feVersionInStream);
		}

	
        public static readonly FEInfo Info = new FEInfo("UInt8ToBool8Decoder", 12, new FEVersion(1,1,0), true, false);

	}



	#region NFu82OFEModule class definition
	// Do not change this code!

	/// <summary>
		///   Decoder to decode UInt8 input to Bool8 output
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NFu82OFEModule : Microsoft.Practices.CompositeUI.ModuleInit
	{
		private readonly Microsoft.Practices.CompositeUI.WorkItem _workItem;

		[Microsoft.Practices.ObjectBuilder.InjectionConstructor]
		public NFu82OFEModule([Microsoft.Practices.CompositeUI.ServiceDependency] Microsoft.Practices.CompositeUI.WorkItem parentWorkItem)
		{
			_workItem = parentWorkItem;
			_workItem.Disposed += WorkItem_Disposed;

			try
			{
				var args = new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockDescription>(new BL.FunctionBlockDescription(new NFu82OFE()));
				_workItem.EventTopics[Dorreren.AppEditor.LogicEditor.Common.LogicEditor.GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
			}
			catch (System.IO.FileNotFoundException ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				throw;
			}
		}

		private void WorkItem_Disposed(object sender, EventArgs e)
		{
			_workItem.Disposed -= WorkItem_Disposed;
		}
	}
	#endregion
}
