using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.FE.ProtectionAreas;

namespace NessyFE.EasyAppStationaryMachine
{
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class EasyAppStationaryMachineFE : Dorreren.FE.FE.FEBase
	{
		public static readonly Dorreren.FE.FE.FEInfo Info = new Dorreren.FE.FE.FEInfo("EasyAppStationaryMachine", 30001, new Dorreren.FE.Interfaces.FEVersion(1, 0, 0), true, false);
		
		public EasyAppStationaryMachineFE() : base(Info)
		{
			Description = "The ri for stationary machine easy app";
			Init();
		}
		
		#region Access interfaces
		public NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput1Input MotionInput1 { get { return (NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput1Input)Inputs.ByName("MotionInput1"); } }
		public NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput2Input MotionInput2 { get { return (NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput2Input)Inputs.ByName("MotionInput2"); } }
		public NessyFE.EasyAppStationaryMachine.Outputs.EasyAppStationaryMachineOut1Output Out1 { get { return (NessyFE.EasyAppStationaryMachine.Outputs.EasyAppStationaryMachineOut1Output)Outputs.ByName("Out1"); } }
		public NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineParametersUIParam Parameters { get { return (NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineParametersUIParam)UIParameters.ByName("Parameters"); } }
		public NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn1UIParam MotionIn1 { get { return (NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn1UIParam)UIParameters.ByName("MotionIn1"); } }
		public NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn2UIParam MotionIn2 { get { return (NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn2UIParam)UIParameters.ByName("MotionIn2"); } }
		public NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionUIUIParam MotionUI { get { return (NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionUIUIParam)UIParameters.ByName("MotionUI"); } }
		#endregion
		
		#region Init methods
		protected override IEnumerable<IFEInput> GetInputs()
		{
			yield return new NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput1Input();
			yield return new NessyFE.EasyAppStationaryMachine.Inputs.EasyAppStationaryMachineMotionInput2Input();
		}
		protected override IEnumerable<IFEOutput> GetOutputs()
		{
			yield return new NessyFE.EasyAppStationaryMachine.Outputs.EasyAppStationaryMachineOut1Output();
		}
		protected override IEnumerable<IFEParameter> GetParameters()
		{
			yield break;
		}
		protected override IEnumerable<IFEUIParameter> GetUIParameters()
		{
			yield return new NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineParametersUIParam();
			yield return new NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn1UIParam();
			yield return new NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionIn2UIParam();
			yield return new NessyFE.EasyAppStationaryMachine.UIParameters.EasyAppStationaryMachineMotionUIUIParam();
		}
		protected override IEnumerable<Dorreren.FE.Interfaces.IFEProtectionArea> GetProtectionAreas()
		{
			yield return new FEFunctionIdProtectionArea();
			yield return new FERevisionProtectionArea();
			yield return new FEInputProtectionArea(MotionInput1);
			yield return new FEInputProtectionArea(MotionInput2);
		}
		protected override Dorreren.FE.Interfaces.IFEDiagspace GetDiagspace()
		{
			return null;
		}
		#endregion
	}
}
