using System;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using NessyFE.PositionByReference.UIParameters;
using NessyFE.PositionByReference.Parameters;
using System.Collections.Generic;
using NessyFE.PositionByReference.Inputs;
using NessyFE.PositionByReference.Outputs;
using NessyFE.PositionByReference.Diagspace;
using Dorreren.FE.FE.ProtectionAreas;
using System.CodeDom.Compiler;
using Dorreren.FE.Types;
using NessyFETypes.DMonExtendedMotionTypes;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Data;
using Dorreren.FE.Common.DataRecorderValues;
using NessyFE.PositionByReference;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.PositionByReference
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfpbrFE : FEBase, IDisposable, IFEWithSpecialInterestForConfigDialog, IDataRecorderValueProvider
    {
        private PositionByReferenceConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;

        public void Dispose()
        {
            MotionUI.ValueChanged -= MotionUI_ValueChanged;
            InMotion.ValueChanged -= InMotion_ValueChanged;
            InMotionShiftCompensation.ValueChanged -= InMotionShiftCompensation_ValueChanged;
        }

        internal AbsoluteMotionTypePlausiCheck AbsoluteMotionTypePlausiCheck => _absoluteMotionTypePlausiCheck;

        void IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock, IFEBase original)
        {
            var nativeOriginal = (NfpbrFE)original;
            _uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(nativeOriginal._uiSignalPathConfigurationCompatibilityChecksumUpdater);
            _absoluteMotionTypePlausiCheck.SetAsCloneForConfigDialog(nativeOriginal._absoluteMotionTypePlausiCheck);
        }

        private AbsoluteMotionTypePlausiCheck _absoluteMotionTypePlausiCheck;

        /// <summary>
        /// Generates a stream of bytes out of this element's values to be used in the ParaCRC calculation.
        /// </summary>
        /// <param name="writeParameterToStream">A delegate that should write the value of the given parameter to the given writer</param>
        /// <returns>A byte array that should have the same content as the NvM</returns>
        protected internal byte[] WriteCrcRelevantData(Action<IFEParameter, NessyStreamWriter> writeParameterToStream)
        {
            return base.WriteCrcRelevantData(writeParameterToStream);
        }

        /// <summary>
        ///   Create clone of FE
        /// </summary>
        /// <returns> cloned FE as object: </returns>
        protected override object CloneCore()
        {
            var fe = (NfpbrFE)base.CloneCore();
            fe.AfterInit();
            return fe;
        }

        /// <summary>
        ///   Calculate FE's own CRC.
        /// </summary>
        /// <returns> This FE's own CRC: </returns>
        internal ushort CalculateOwnCrc()
        {
            var crc = CalculateCrc((pa, fe, writer) =>
            {
                if (pa is IFEParamProtectionArea paParam && paParam.Param == ConfigCompCrc)
                {
                    new NfpbrConfigCompCrcParam { Value = 0 }.WriteTo(writer);
                }
                else
                {
                    pa.WriteCrcRelevantData(fe, writer, true);
                }
            });
            return (ushort)crc;
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            var uiParams = GetSerializableUIParams(feVersionInStream);
            reader.ReadIntoDeprecated(uiParams);
        }

        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var uiParams = GetSerializableUIParams(Version);
            writer.WriteFromDeprecated(uiParams);
        }
        private IEnumerable<IFEUIParameter> GetSerializableUIParams(FEVersion feVersion)
        {
			IEnumerable<IFEUIParameter> all = this.UIParameters.Where(uiParam => uiParam != UISignalPathConfigurationCompatibilityChecksum);

            if (feVersion.Build != 0 && feVersion < new FEVersion(1, 0, 6))
            {
                var ret = all.ToList();
                ret.Remove(InMotion);
                return ret;
            }

            return all;
        }

		private void MotionUI_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs) => MotionUI.MotionScaling.CopyTo(XMotionScalingOut);

		private void InMotion_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
		{
            InMotion.MotionScaling.CopyTo(XMotionScalingIn);

            MotionUI.SpeedUnit.Value = InMotion.SpeedUnit.Value;
            MotionUI.MotionScaling.Scaling.PosFactor.Value = InMotion.MotionScaling.Scaling.PosFactor.Value;
            MotionUI.MotionScaling.Scaling.SpeedFactor.Value = InMotion.MotionScaling.Scaling.SpeedFactor.Value;
            MotionUI.MotionScaling.MaxSampleAge.Value = InMotion.MotionScaling.MaxSampleAge.Value;
        }

		private void InMotionShiftCompensation_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs) => InMotionShiftCompensation.MotionScaling.CopyTo(XMotionScalingInShift);

		event Action IDataRecorderValueProvider.ValuesChanged { add {} remove {} }

		IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                IDataRecorderGroup dataRecorderGroup = GenerateMeasuringGroup();

                yield return GenerateSpeedDataRecorderValue(dataRecorderGroup);
                yield return GeneratePositionDataRecorderValue(dataRecorderGroup);
				yield return GenerateAbsPositionDataRecorderValue(dataRecorderGroup);
				yield return GenerateReferenceAckRecorderValue(dataRecorderGroup);
            }
        }

		private IDataRecorderGroup GenerateMeasuringGroup()
		{
			return new DataRecorderGroup(this);
		}

		private DataRecorderValue GenerateSpeedDataRecorderValue(IDataRecorderGroup dataRecorderGroup)
		{
			return new DataRecorderValue(
					DataRecorderValueType.Process,
					this,
					MotionOut.Speed,
					Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er,
					MotionOut.Speed.Name,
					string.Empty,
					dataRecorderGroup,
					DataRecorderVisualizationType.Numeric,
					CalculateSpeedBaseValuesCallback,
					CalculateSpeedUnitValuesCallback,
					GetSpeedUnitString);
		}

		private DataRecorderValue GeneratePositionDataRecorderValue(IDataRecorderGroup dataRecorderGroup)
		{
			return new DataRecorderValue(
					DataRecorderValueType.Process,
					this,
					MotionOut.RelPos,
					Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er,
					MotionOut.RelPos.Name,
					string.Empty,
					dataRecorderGroup,
					DataRecorderVisualizationType.Numeric,
					CalculatePositionBaseValuesCallback,
					CalculatePositionUnitValuesCallback,
					GetPositionUnitString);
		}

		private DataRecorderValue GenerateAbsPositionDataRecorderValue(IDataRecorderGroup dataRecorderGroup)
		{
			return new DataRecorderValue(
					DataRecorderValueType.Process,
					this,
					MotionOut.AbsPos,
					Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er,
					MotionOut.AbsPos.Name,
					string.Empty,
					dataRecorderGroup,
					DataRecorderVisualizationType.Numeric,
					CalculatePositionBaseValuesCallback,
					CalculatePositionUnitValuesCallback,
					GetPositionUnitString);
		}

		private DataRecorderValue GenerateReferenceAckRecorderValue(IDataRecorderGroup dataRecorderGroup)
		{
			return new DataRecorderValue(
					DataRecorderValueType.Process,
					this,
					ReferenceAck,
					Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Bool_24er,
					ReferenceAck.Name,
					string.Empty,
					dataRecorderGroup,
					DataRecorderVisualizationType.Numeric);
		}

		private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				foreach (double unitValue in unitValueList)
				{
					yield return motionAdapter.ToNormalizedRoundedPositionValue(unitValue);
				}
			}
		}

		private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				foreach (double baseValue in baseValueList)
				{
					yield return motionAdapter.FromNormalizedPositionValue(baseValue);
				}
			}
		}

		private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				foreach (double unitValue in unitValueList)
				{
					yield return motionAdapter.ToNormalizedRoundedSpeedValue(unitValue);
				}
			}
		}

		private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				foreach (double baseValue in baseValueList)
				{
					yield return motionAdapter.FromNormalizedSpeedValue(baseValue);
				}
			}
		}

		private string GetPositionUnitString()
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				return motionAdapter.SelectedPositionUnitString;
			}
		}

		private string GetSpeedUnitString()
		{
			using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI, SpeedPositionSync.UpdatePosition))
			{
				return motionAdapter.SelectedSpeedUnitString;
			}
		}

		public NfpbrFE(): base(Info)
        {
            Description = @"Gain an absolute position based on a reference signal and a relative position:";
            Init();
            AfterInit();
        }

		private void AfterInit()
		{
			MotionUI.ValueChanged += MotionUI_ValueChanged;
			InMotion.ValueChanged += InMotion_ValueChanged;
			InMotionShiftCompensation.ValueChanged += InMotionShiftCompensation_ValueChanged;

			_uiSignalPathConfigurationCompatibilityChecksumUpdater = new PositionByReferenceConfigurationCompatibilityChecksumUpdater(this);
			_absoluteMotionTypePlausiCheck = new AbsoluteMotionTypePlausiCheck(this);
		}

		public NfpbrMotionInInput MotionIn => (NfpbrMotionInInput)Inputs.ByName("MotionIn");
		public NfpbrReferenceEnableInput ReferenceEnable => (NfpbrReferenceEnableInput)Inputs.ByName("ReferenceEnable");
		public NfpbrReferenceInput Reference => (NfpbrReferenceInput)Inputs.ByName("Reference");
		public NfpbrReReferenceEnableInput ReReferenceEnable => (NfpbrReReferenceEnableInput)Inputs.ByName("ReReferenceEnable");
		public NfpbrReReferenceInput ReReference => (NfpbrReReferenceInput)Inputs.ByName("ReReference");
		public NfpbrMotionInShiftCompensationInput MotionInShiftCompensation => (NfpbrMotionInShiftCompensationInput)Inputs.ByName("MotionInShiftCompensation");
		public NfpbrMotionOutOutput MotionOut => (NfpbrMotionOutOutput)Outputs.ByName("MotionOut");
		public NfpbrReferenceAckOutput ReferenceAck => (NfpbrReferenceAckOutput)Outputs.ByName("ReferenceAck");
		public NfpbrXMotionScalingInParam XMotionScalingIn => (NfpbrXMotionScalingInParam)Parameters.ByName("XMotionScalingIn");
		public NfpbrXMotionScalingInShiftParam XMotionScalingInShift => (NfpbrXMotionScalingInShiftParam)Parameters.ByName("XMotionScalingInShift");
		public NfpbrXMotionScalingOutParam XMotionScalingOut => (NfpbrXMotionScalingOutParam)Parameters.ByName("XMotionScalingOut");
		public NfpbrReferenceReliabilityParam ReferenceReliability => (NfpbrReferenceReliabilityParam)Parameters.ByName("ReferenceReliability");
		public NfpbrEnablePositionRestoreParam EnablePositionRestore => (NfpbrEnablePositionRestoreParam)Parameters.ByName("EnablePositionRestore");
		public NfpbrReferencePositionParam ReferencePosition => (NfpbrReferencePositionParam)Parameters.ByName("ReferencePosition");
		public NfpbrReReferencePositionsParam ReReferencePositions => (NfpbrReReferencePositionsParam)Parameters.ByName("ReReferencePositions");
		public NfpbrReReferencePosTolParam ReReferencePosTol => (NfpbrReReferencePosTolParam)Parameters.ByName("ReReferencePosTol");
		public NfpbrPosShiftCompTolParam PosShiftCompTol => (NfpbrPosShiftCompTolParam)Parameters.ByName("PosShiftCompTol");
		public NfpbrConfigCompCrcParam ConfigCompCrc => (NfpbrConfigCompCrcParam)Parameters.ByName("ConfigCompCRC");
		public NfpbrMotionUIUIParam MotionUI => (NfpbrMotionUIUIParam)UIParameters.ByName("MotionUI");
		public NfpbrInMotionShiftCompensationUIParam InMotionShiftCompensation => (NfpbrInMotionShiftCompensationUIParam)UIParameters.ByName("InMotionShiftCompensation");
		public NfpbrReReferenceReliabilityUIUIParam ReReferenceReliabilityUI => (NfpbrReReferenceReliabilityUIUIParam)UIParameters.ByName("ReReferenceReliabilityUI");
		public NfpbrUISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (NfpbrUISignalPathConfigurationCompatibilityChecksumUIParam)UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");
		public NfpbrInMotionUIParam InMotion => (NfpbrInMotionUIParam)UIParameters.ByName("InMotion");
        public new NfpbrDiagspace Diagspace { [DebuggerStepThrough] get => (NfpbrDiagspace)base.Diagspace; }

        public static readonly FEInfo Info = new FEInfo("PositionByReference", 13011, new FEVersion(1, 0, 0), true, true);

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfpbrMotionInInput();
            yield return new NfpbrReferenceEnableInput();
            yield return new NfpbrReferenceInput();
            yield return new NfpbrReReferenceEnableInput();
            yield return new NfpbrReReferenceInput();
            yield return new NfpbrMotionInShiftCompensationInput();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfpbrMotionOutOutput();
            yield return new NfpbrReferenceAckOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfpbrXMotionScalingInParam();
            yield return new NfpbrXMotionScalingInShiftParam();
            yield return new NfpbrXMotionScalingOutParam();
            yield return new NfpbrReferenceReliabilityParam();
            yield return new NfpbrEnablePositionRestoreParam();
            yield return new NfpbrReferencePositionParam();
            yield return new NfpbrReReferencePositionsParam();
            yield return new NfpbrReReferencePosTolParam();
            yield return new NfpbrPosShiftCompTolParam();
            yield return new NfpbrConfigCompCrcParam();
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new NfpbrMotionUIUIParam();
            yield return new NfpbrInMotionShiftCompensationUIParam();
            yield return new NfpbrReReferenceReliabilityUIUIParam();
            yield return new NfpbrUISignalPathConfigurationCompatibilityChecksumUIParam();
            yield return new NfpbrInMotionUIParam();
        }
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(MotionIn);
            yield return new FEInputProtectionArea(ReferenceEnable);
            yield return new FEInputProtectionArea(Reference);
            yield return new FEInputProtectionArea(ReReferenceEnable);
            yield return new FEInputProtectionArea(ReReference);
            yield return new FEInputProtectionArea(MotionInShiftCompensation);
            yield return new FEVariableElementsProtectionArea();
            yield return new FEParamProtectionArea("XMotionScalingIn.Scaling", XMotionScalingIn, () => XMotionScalingIn.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("XMotionScalingIn.Axis", XMotionScalingIn, () => XMotionScalingIn.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("XMotionScalingIn.MaxSampleAge", XMotionScalingIn, () => XMotionScalingIn.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("XMotionScalingIn.WrapAround.Period", XMotionScalingIn, () => XMotionScalingIn.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("XMotionScalingIn.WrapAround.Offset", XMotionScalingIn, () => XMotionScalingIn.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("XMotionScalingInShift.Scaling", XMotionScalingInShift, () => XMotionScalingInShift.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("XMotionScalingInShift.Axis", XMotionScalingInShift, () => XMotionScalingInShift.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("XMotionScalingInShift.MaxSampleAge", XMotionScalingInShift, () => XMotionScalingInShift.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("XMotionScalingInShift.WrapAround.Period", XMotionScalingInShift, () => XMotionScalingInShift.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("XMotionScalingInShift.WrapAround.Offset", XMotionScalingInShift, () => XMotionScalingInShift.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("XMotionScalingOut.Scaling", XMotionScalingOut, () => XMotionScalingOut.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("XMotionScalingOut.Axis", XMotionScalingOut, () => XMotionScalingOut.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("XMotionScalingOut.MaxSampleAge", XMotionScalingOut, () => XMotionScalingOut.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("XMotionScalingOut.WrapAround.Period", XMotionScalingOut, () => XMotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("XMotionScalingOut.WrapAround.Offset", XMotionScalingOut, () => XMotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("ReferenceReliability", ReferenceReliability, () => ReferenceReliability);
            yield return new FEParamProtectionArea("EnablePositionRestore", EnablePositionRestore, () => EnablePositionRestore);
            yield return new FEParamProtectionArea("ReferencePosition", ReferencePosition, () => ReferencePosition);
            yield return new FEParamArrayLengthProtectionArea("ReReferencePositions.u32Length", ReReferencePositions, () => ReReferencePositions);
            yield return new FEParamArrayElementsProtectionArea("ReReferencePositions.ai32Elements", ReReferencePositions, () => ReReferencePositions);
            yield return new FEParamProtectionArea("ReReferencePosTol", ReReferencePosTol, () => ReReferencePosTol);
            yield return new FEParamProtectionArea("PosShiftCompTol", PosShiftCompTol, () => PosShiftCompTol);
            yield return new FEParamProtectionArea("ConfigCompCRC", ConfigCompCrc, () => ConfigCompCrc);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new NfpbrDiagspace();
        }
    }
}
