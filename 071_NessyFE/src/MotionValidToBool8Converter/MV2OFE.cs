#region using

using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using Dorreren.FE.Interfaces;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;

using NessyFE.MotionValidToBool8Converter.Inputs;
using NessyFE.MotionValidToBool8Converter.Outputs;

#endregion using


namespace NessyFE.MotionValidToBool8Converter
{
	#region using
	#endregion using

	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class MV2OFE : Dorreren.FE.FE.FEBase
	{
		public static readonly FEInfo Info = new FEInfo(@"MotionValidToBool8Converter"
														, 3010
														, new FEVersion(1, 0, 2)
														, true
														, false);
		public
		MV2OFE() : base(Info)
		{
			this.Description = "This function elements converts the Motion Valid to Bool8\n";
			this.Init();
		}

		
		public MV2OMotionInInput MotionIn
		{
			get
			{
				return (MV2OMotionInInput) this.Inputs.ByName("MotionIn");
			}
		}
		public MV2OSpeedValidOutput SpeedValid
		{
			get
			{
				return (MV2OSpeedValidOutput) this.Outputs.ByName("SpeedValid");
			}
		}
		public MV2ORelPosValidOutput RelPosValid
		{
			get
			{
				return (MV2ORelPosValidOutput) this.Outputs.ByName("RelPosValid");
			}
		}
		public MV2OAbsPosValidOutput AbsPosValid
		{
			get
			{
				return (MV2OAbsPosValidOutput) this.Outputs.ByName("AbsPosValid");
			}
		}

		protected override IEnumerable<IFEInput> GetInputs()
		{
			yield return new MV2OMotionInInput();
		}
		protected override IEnumerable<IFEOutput> GetOutputs()
		{
			yield return new MV2OSpeedValidOutput();
			yield return new MV2ORelPosValidOutput();
			yield return new MV2OAbsPosValidOutput();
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
			yield return new FEFunctionIdProtectionArea();
			yield return new FERevisionProtectionArea();
			yield return new FEInputProtectionArea(this.MotionIn);
		}
		protected override IFEDiagspace GetDiagspace()
		{
			return null;
		}
	}
}
