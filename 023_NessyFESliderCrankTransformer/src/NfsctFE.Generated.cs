#pragma warning disable 169

namespace NessyFE.SliderCrankTransformer
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Collections.Generic;
	using Dorreren.FE;
	using Dorreren.FE.Common;
	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.FE;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.Common.FE;
	using Dorreren.FE.TypedObjects;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using Dorreren.FE;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using NessyFE.SliderCrankTransformer;
	using NessyFE.SliderCrankTransformer.Inputs;
	using NessyFE.SliderCrankTransformer.Outputs;
	using NessyFE.SliderCrankTransformer.Parameters;
	using NessyFE.SliderCrankTransformer.UIParameters;	using NessyFE.SliderCrankTransformer.Diagspace;
	using NessyFETypes.DMonExtendedMotionTypes;
	using Dorreren.FE.Interfaces;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Windows;
	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.ExtensionPackages.Types;
	using Dorreren.FE.Common;
	using Dorreren.FE.FE;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Types;
	using System.CodeDom.Compiler;
	using Dorreren.FE.Common.FE;
	using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
	using Dorreren.FE;
	using Dorreren.FE.Data;
	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.FE;
	using Dorreren.FE.FE.ProtectionAreas;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Dorreren.FE;
	using Dorreren.FE.Common.FE;
	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using NessyFE.SliderCrankTransformer;
	using NessyFE.SliderCrankTransformer.Inputs;
	using NessyFE.SliderCrankTransformer.Outputs;
	using NessyFE.SliderCrankTransformer.Parameters;
	using NessyFE.SliderCrankTransformer.UIParameters;	using NessyFE.SliderCrankTransformer.Diagspace;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Dorreren.FE;
	using Dorreren.FE.Common.FE;
	using Dorreren.FE.ExtensionPackages;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;
	using Dorreren.FE.Types;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Dorreren.FE;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.TypedObjects;
	using NessyFE.SliderCrankTransformer;
	using NessyFE.SliderCrankTransformer.Inputs;
	using NessyFE.SliderCrankTransformer.Outputs;
	using NessyFE.SliderCrankTransformer.Parameters;
	using NessyFE.SliderCrankTransformer.UIParameters;	using NessyFE.SliderCrankTransformer.Diagspace;

	///        const char _feName[] = "SliderCrankTransformer";
	///        const uint16 _feId = 3018;
	///        const byte _feStructVersion = 1;
	///        const byte _feMajorVersion = 0;
	///        const byte _feMinorVersion = 5;
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class NfsctFE : FEBase, Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog
	{
		private Dorreren.FE.Common.BL.ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;

		public NfsctFE() : base(Info)
		{
			Description = "Todo\n";
			Init();
			AfterInit();
		}

		private void AfterInit()
		{
			_uiSignalPathConfigurationCompatibilityChecksumUpdater = new Dorreren.FE.Common.BL.ConfigurationCompatibilityChecksumUpdater(this, UISignalPathConfigurationCompatibilityChecksum);
		}

		#region Inputs, Outputs, Parameters

		public NfsctMotionInInput MotionIn => (NfsctMotionInInput)Inputs.ByName("MotionIn");

		public NfsctMotionOutOutput MotionOut => (NfsctMotionOutOutput)Outputs.ByName("MotionOut");

		public NfsctMotionScalingInputParam MotionScalingInput => (NfsctMotionScalingInputParam)Parameters.ByName("MotionScalingInput");

		public NfsctMotionScalingOutputParam MotionScalingOutput => (NfsctMotionScalingOutputParam)Parameters.ByName("MotionScalingOutput");

		public NfsctStrokeParam Stroke => (NfsctStrokeParam)Parameters.ByName("Stroke");

		public NfsctBitfieldParam Bitfield => (NfsctBitfieldParam)Parameters.ByName("Bitfield");

		public NfsctInMotion1UIParam InMotion1 => (NfsctInMotion1UIParam)UIParameters.ByName("InMotion1");

		public NfsctMotionUIUIParam MotionUI => (NfsctMotionUIUIParam)UIParameters.ByName("MotionUI");

		public NfsctUISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (NfsctUISignalPathConfigurationCompatibilityChecksumUIParam)UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");

		public new NfsctDiagspace Diagspace
		{
			[DebuggerStepThrough]
			get { return (NfsctDiagspace)base.Diagspace; }
		}

		protected override IEnumerable<IFEInput> GetInputs()
		{
			yield return new NfsctMotionInInput();
		}

		protected override IEnumerable<IFEOutput> GetOutputs()
		{
			yield return new NfsctMotionOutOutput();
		}

		protected override IEnumerable<IFEParameter> GetParameters()
		{
			yield return new NfsctMotionScalingInputParam();
			yield return new NfsctMotionScalingOutputParam();
			yield return new NfsctStrokeParam();
			yield return new NfsctBitfieldParam();
		}

		protected override IEnumerable<IFEUIParameter> GetUIParameters()
		{
			yield return new NfsctInMotion1UIParam();
			yield return new NfsctMotionUIUIParam();
			yield return new NfsctUISignalPathConfigurationCompatibilityChecksumUIParam();
		}

		#endregion

		#region Protection Area

		protected override System.Collections.Generic.IEnumerable<IFEProtectionArea> GetProtectionAreas()
		{
			yield return new FEFunctionIdProtectionArea();
			yield return new FERevisionProtectionArea();
			yield return new FEInputProtectionArea(MotionIn);
			yield return new FEParamProtectionArea("MotionScalingInput.Scaling", MotionScalingInput, () => MotionScalingInput.TryGetMember(ti => ti.Scaling));
			yield return new FEParamProtectionArea("MotionScalingInput.Axis", MotionScalingInput, () => MotionScalingInput.TryGetMember(ti => ti.Axis));
			yield return new FEParamProtectionArea("MotionScalingInput.MaxSampleAge", MotionScalingInput, () => MotionScalingInput.TryGetMember(ti => ti.MaxSampleAge));
			yield return new FEParamProtectionArea("MotionScalingInput.WrapAround.Period", MotionScalingInput, () => MotionScalingInput.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
			yield return new FEParamProtectionArea("MotionScalingInput.WrapAround.Offset", MotionScalingInput, () => MotionScalingInput.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
			yield return new FEParamProtectionArea("MotionScalingOutput.Scaling", MotionScalingOutput, () => MotionScalingOutput.TryGetMember(ti => ti.Scaling));
			yield return new FEParamProtectionArea("MotionScalingOutput.Axis", MotionScalingOutput, () => MotionScalingOutput.TryGetMember(ti => ti.Axis));
			yield return new FEParamProtectionArea("MotionScalingOutput.MaxSampleAge", MotionScalingOutput, () => MotionScalingOutput.TryGetMember(ti => ti.MaxSampleAge));
			yield return new FEParamProtectionArea("MotionScalingOutput.WrapAround.Period", MotionScalingOutput, () => MotionScalingOutput.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
			yield return new FEParamProtectionArea("MotionScalingOutput.WrapAround.Offset", MotionScalingOutput, () => MotionScalingOutput.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
			yield return new FEParamProtectionArea("Stroke", Stroke, () => Stroke);
			yield return new FEParamProtectionArea("Bitfield", Bitfield, () => Bitfield);
		}

		#endregion

		protected override IFEDiagspace GetDiagspace()
		{
			return new NfsctDiagspace();
		}

		protected override object CloneCore()
		{
			var clone = (NfsctFE)base.CloneCore();
			clone.AfterInit();
			return clone;
		}

		void Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock, IFEBase original)
		{
			var originalFE = (NfsctFE)original;
			_uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(originalFE._uiSignalPathConfigurationCompatibilityChecksumUpdater);
		}

		protected override void WriteUIConfigToCore(NessyStreamWriter writer)
		{
			var uiParams = GetSerializableUIParams();
			writer.WriteFromDeprecated<IFEUIParameter>(uiParams);
		}

		protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
		{
			var uiParams = GetSerializableUIParams();
			reader.ReadIntoDeprecated<IFEUIParameter>(uiParams);
		}

		private IEnumerable<IFEUIParameter> GetSerializableUIParams()
		{
			return UIParameters.Where(uiParam => !ReferenceEquals(uiParam, UISignalPathConfigurationCompatibilityChecksum));
		}

		public static readonly FEInfo Info = new FEInfo("SliderCrankTransformer", 3018, new FEVersion(1, 0, 5), true, false);
	}

}

#pragma warning restore 169
