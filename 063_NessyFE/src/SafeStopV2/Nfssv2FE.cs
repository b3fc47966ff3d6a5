using Dorreren.FE.Common.BL;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.LogicEditor.Interfaces;
using static NessyFE.SafeStop.SsResourcePackage;
using NessyFE.SafeStopV2.Diagspace;
using NessyFE.SafeStopV2.Inputs;
using NessyFE.SafeStopV2.Outputs;
using NessyFE.SafeStopV2.Parameters;
using NessyFE.SafeStopV2.UIParameters;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using DataRecorderValues = Dorreren.FE.Common.DataRecorderValues;
using FeResourcePackage = Dorreren.FE.Common.FeResourcePackage;
using SsResourcePackage = NessyFE.SafeStop.SsResourcePackage;

namespace NessyFE.SafeStopV2
{
    [GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfssv2FE : FEBase, IDataRecorderValueProvider
    {
        public Nfssv2FE()
            : base(Info)
        {
            Description = "Safe Stop function element:";
            Init();
            AfterInit();
        }

        // Method called after default initialization
        private void AfterInit()
        {
            MotionUI.MotionScaling.Axis.ValueChanged += AxisOnValueChanged;
            MotionUI.MotionScaling.Scaling.ValueChanged += ScalingOnValueChanged;
            MotionUI.MotionScaling.WrapAround.ValueChanged += WrapAroundOnValueChanged;
        }

        ///<summary>Input MotionIn</summary>
        public Nfssv2MotionInInput MotionIn
        {
            get { return (Nfssv2MotionInInput) Inputs.ByName("MotionIn"); }
        }

        ///<summary>Input SafeStop1A</summary>
        public Nfssv2SafeStop1AInput SafeStop1A
        {
            get { return (Nfssv2SafeStop1AInput) Inputs.ByName("SafeStop1a"); }
        }

        ///<summary>Input SafeStop1B</summary>
        public Nfssv2SafeStop1BInput SafeStop1B
        {
            get { return (Nfssv2SafeStop1BInput) Inputs.ByName("SafeStop1b"); }
        }

        ///<summary>Input SafeStop2A</summary>
        public Nfssv2SafeStop2AInput SafeStop2A
        {
            get { return (Nfssv2SafeStop2AInput) Inputs.ByName("SafeStop2a"); }
        }

        ///<summary>Input SafeStop2B</summary>
        public Nfssv2SafeStop2BInput SafeStop2B
        {
            get { return (Nfssv2SafeStop2BInput) Inputs.ByName("SafeStop2b"); }
        }

        ///<summary>Input RampSel1</summary>
        public Nfssv2RampSel1Input RampSel1
        {
            get { return (Nfssv2RampSel1Input) Inputs.ByName("RampSel1"); }
        }

        ///<summary>Input RampSel2</summary>
        public Nfssv2RampSel2Input RampSel2
        {
            get { return (Nfssv2RampSel2Input) Inputs.ByName("RampSel2"); }
        }

        ///<summary>Input SS2Reset</summary>
        public Nfssv2SS2ResetInput SS2Reset
        {
            get { return (Nfssv2SS2ResetInput) Inputs.ByName("SS2Reset"); }
        }

        ///<summary>Input InhibitMotionFlagsReaction</summary>
        public Nfssv2InhibitMotionFlagsReactionInput InhibitMotionFlagsReaction
        {
            get { return (Nfssv2InhibitMotionFlagsReactionInput) Inputs.ByName("InhibitMotionFlagsReaction"); }
        }

        ///<summary>Output TorqueEnable</summary>
        public Nfssv2TorqueEnableOutput TorqueEnable
        {
            get { return (Nfssv2TorqueEnableOutput) Outputs.ByName("TorqueEnable"); }
        }

        ///<summary>Output BrakeEnable</summary>
        public Nfssv2BrakeEnableOutput BrakeEnable
        {
            get { return (Nfssv2BrakeEnableOutput) Outputs.ByName("BrakeEnable"); }
        }

        ///<summary>Output AmpOff</summary>
        public Nfssv2AmpOffOutput AmpOff
        {
            get { return (Nfssv2AmpOffOutput) Outputs.ByName("AmpOff"); }
        }

        ///<summary>Output StopRequest</summary>
        public Nfssv2StopRequestOutput StopRequest
        {
            get { return (Nfssv2StopRequestOutput) Outputs.ByName("StopRequest"); }
        }

        ///<summary>Output RampActive</summary>
        public Nfssv2RampActiveOutput RampActive
        {
            get { return (Nfssv2RampActiveOutput) Outputs.ByName("RampActive"); }
        }

        ///<summary>Output Status</summary>
        public Nfssv2StatusOutput Status
        {
            get { return (Nfssv2StatusOutput) Outputs.ByName("Status"); }
        }

        ///<summary>Output ResetPossible</summary>
        public Nfssv2ResetPossibleOutput ResetPossible
        {
            get { return (Nfssv2ResetPossibleOutput) Outputs.ByName("ResetPossible"); }
        }

        ///<summary>Parameter MotionScaling</summary>
        public Nfssv2MotionScalingParam MotionScaling
        {
            get { return (Nfssv2MotionScalingParam) Parameters.ByName("MotionScaling"); }
        }

        ///<summary>Parameter StopRampStartDelay</summary>
        public Nfssv2StopRampStartDelayParam StopRampStartDelay
        {
            get { return (Nfssv2StopRampStartDelayParam) Parameters.ByName("StopRampStartDelay"); }
        }

        ///<summary>Parameter BrakeEnableOffDelay</summary>
        public Nfssv2BrakeEnableOffDelayParam BrakeEnableOffDelay
        {
            get { return (Nfssv2BrakeEnableOffDelayParam) Parameters.ByName("BrakeEnableOffDelay"); }
        }

        ///<summary>Parameter TorqueEnableOffDelay</summary>
        public Nfssv2TorqueEnableOffDelayParam TorqueEnableOffDelay
        {
            get { return (Nfssv2TorqueEnableOffDelayParam) Parameters.ByName("TorqueEnableOffDelay"); }
        }

        ///<summary>Parameter StopRampStartOffset</summary>
        public Nfssv2StopRampStartOffsetParam StopRampStartOffset
        {
            get { return (Nfssv2StopRampStartOffsetParam) Parameters.ByName("StopRampStartOffset"); }
        }

        ///<summary>Parameter StopRampStepWidth</summary>
        public Nfssv2StopRampStepWidthParam StopRampStepWidth
        {
            get { return (Nfssv2StopRampStepWidthParam) Parameters.ByName("StopRampStepWidth"); }
        }

        ///<summary>Parameter StandstillSpeedTolerance</summary>
        public Nfssv2StandstillSpeedToleranceParam StandstillSpeedTolerance
        {
            get { return (Nfssv2StandstillSpeedToleranceParam) Parameters.ByName("StandstillSpeedTolerance"); }
        }

        ///<summary>Parameter StandstillPositionTolerance</summary>
        public Nfssv2StandstillPositionToleranceParam StandstillPositionTolerance
        {
            get { return (Nfssv2StandstillPositionToleranceParam) Parameters.ByName("StandstillPositionTolerance"); }
        }

        ///<summary>Parameter SpeedFilterDistance</summary>
        public Nfssv2SpeedFilterDistanceParam SpeedFilterDistance
        {
            get { return (Nfssv2SpeedFilterDistanceParam) Parameters.ByName("SpeedFilterDistance"); }
        }

        ///<summary>UI-Parameter InMotion1</summary>
        public Nfssv2InMotion1UIParam InMotion1
        {
            get { return (Nfssv2InMotion1UIParam) UIParameters.ByName("InMotion1"); }
        }

        ///<summary>UI-Parameter MotionUI</summary>
        public Nfssv2MotionUIUIParam MotionUI
        {
            get { return (Nfssv2MotionUIUIParam) UIParameters.ByName("MotionUI"); }
        }

        ///<summary>UI-Parameter SlopesUI</summary>
        public Nfssv2SlopesUIUIParam SlopesUI
        {
            get { return (Nfssv2SlopesUIUIParam) UIParameters.ByName("SlopesUI"); }
        }

        public new Nfssv2Diagspace Diagspace
        {
            [DebuggerStepThrough]
            get { return (Nfssv2Diagspace) base.Diagspace; }
        }

        #region Overrides of FEBase

        ///<summary>
        ///Returns the current inputs (might be overridden by derived classes to provide dynamic Protection Areas)
        ///</summary>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfssv2MotionInInput();
            yield return new Nfssv2SafeStop1AInput();
            yield return new Nfssv2SafeStop1BInput();
            yield return new Nfssv2SafeStop2AInput();
            yield return new Nfssv2SafeStop2BInput();
            yield return new Nfssv2RampSel1Input();
            yield return new Nfssv2RampSel2Input();
            yield return new Nfssv2SS2ResetInput();
            yield return new Nfssv2InhibitMotionFlagsReactionInput();
        }

        ///<summary>
        ///Returns the current outputs (might be overridden by derived classes to provide dynamic Protection Areas)
        ///</summary>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfssv2TorqueEnableOutput();
            yield return new Nfssv2BrakeEnableOutput();
            yield return new Nfssv2AmpOffOutput();
            yield return new Nfssv2StopRequestOutput();
            yield return new Nfssv2RampActiveOutput();
            yield return new Nfssv2StatusOutput();
            yield return new Nfssv2ResetPossibleOutput();
        }

        ///<summary>
        ///Returns the current Parameters (might be overridden by derived classes to provide <see cref="DynamicParameter"/>)
        ///</summary>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfssv2MotionScalingParam();
            yield return new Nfssv2StopRampStartDelayParam();
            yield return new Nfssv2BrakeEnableOffDelayParam();
            yield return new Nfssv2TorqueEnableOffDelayParam();
            yield return new Nfssv2StopRampStartOffsetParam();
            yield return new Nfssv2StopRampStepWidthParam();
            yield return new Nfssv2StandstillSpeedToleranceParam();
            yield return new Nfssv2StandstillPositionToleranceParam();
            yield return new Nfssv2SpeedFilterDistanceParam();
        }
        ///<summary>
        ///Returns the current UI-Parameters (might be overridden by derived classes to provide <see cref="DynamicParameter"/>)
        ///</summary>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new Nfssv2InMotion1UIParam();
            yield return new Nfssv2MotionUIUIParam();
            yield return new Nfssv2SlopesUIUIParam();
        }
        ///<summary>
        ///Returns the current Protection Areas like Parameters, Inputs etc. (might be overridden by derived classes to provide dynamic Protection Areas)
        ///</summary>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(MotionIn);
            yield return new FEInputProtectionArea(SafeStop1A);
            yield return new FEInputProtectionArea(SafeStop1B);
            yield return new FEInputProtectionArea(SafeStop2A);
            yield return new FEInputProtectionArea(SafeStop2B);
            yield return new FEInputProtectionArea(RampSel1);
            yield return new FEInputProtectionArea(RampSel2);
            yield return new FEInputProtectionArea(SS2Reset);
            yield return new FEInputProtectionArea(InhibitMotionFlagsReaction);
            yield return new FEParamProtectionArea("MotionScaling.Scaling", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("MotionScaling.Axis", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("MotionScaling.MaxSampleAge", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("MotionScaling.WrapAround.Period", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
            yield return new FEParamProtectionArea("MotionScaling.WrapAround.Offset", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
            yield return new FEParamProtectionArea("StopRampStartDelay", StopRampStartDelay, () => StopRampStartDelay);
            yield return new FEParamProtectionArea("BrakeEnableOffDelay", BrakeEnableOffDelay, () => BrakeEnableOffDelay);
            yield return new FEParamProtectionArea("TorqueEnableOffDelay", TorqueEnableOffDelay, () => TorqueEnableOffDelay);
            yield return new FEParamProtectionArea("StopRampStartOffset", StopRampStartOffset, () => StopRampStartOffset);
            yield return new FEParamProtectionArea("StopRampStepWidth", StopRampStepWidth, () => StopRampStepWidth);
            yield return new FEParamProtectionArea("StandstillSpeedTolerance", StandstillSpeedTolerance, () => StandstillSpeedTolerance);
            yield return new FEParamProtectionArea("StandstillPositionTolerance", StandstillPositionTolerance, () => StandstillPositionTolerance);
            yield return new FEParamProtectionArea("SpeedFilterDistance", SpeedFilterDistance, () => SpeedFilterDistance);
        }

        ///<summary>
        ///Returns an <see cref="IFEDiagspace">instance of the FE diagnosis space</see> associated with this instance
        ///</summary>
        protected override IFEDiagspace GetDiagspace()
        {
            return new Nfssv2Diagspace {};
        }

        #region Overrides of FEBase

        protected override object CloneCore()
        {
            var fe = (Nfssv2FE)base.CloneCore();
            fe.AfterInit();
            return fe;
        }

        #endregion

        #endregion

        #region Overrides of FEBase

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            // Prior to version 2.0.4, this was the custom code content for loading the
            // UI content. Now, the UI parameter code is auto-generated and this custom
            // code is outdated.
            if (feVersionInStream.Build == 0 || feVersionInStream >= new FEVersion(2, 0, 4))
            {
                base.ReadUIConfigFromCore(reader, feVersionInStream);
            }
        }

        #endregion

        #region MinMaxUiParamSynchronization - Event Handling

        private void AxisOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScaling.Axis.AxisType.Value = MotionUI.MotionScaling.Axis.AxisType.Value;
        }

        private void ScalingOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScaling.Scaling.PosFactor.Value = MotionUI.MotionScaling.Scaling.PosFactor.Value;
            MotionScaling.Scaling.SpeedFactor.Value = MotionUI.MotionScaling.Scaling.SpeedFactor.Value;
        }

        private void WrapAroundOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            MotionScaling.WrapAround.Period.Value = MotionUI.MotionScaling.WrapAround.Period.Value;
            MotionScaling.WrapAround.Offset.Value = MotionUI.MotionScaling.WrapAround.Offset.Value;
        }

        #endregion

        #region IDataRecorderValueProvider

        ///<inheritdoc/>
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                IDataRecorderGroup dataRecorderGroup = new DataRecorderValues.DataRecorderGroup(this);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, TorqueEnable, FeResourcePackage.Resources.Bin.Bool_24er, TorqueEnable.Name,string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, BrakeEnable, FeResourcePackage.Resources.Bin.Bool_24er, BrakeEnable.Name,string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, AmpOff, FeResourcePackage.Resources.Bin.Bool_24er, AmpOff.Name,string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, StopRequest, FeResourcePackage.Resources.Bin.Bool_24er, StopRequest.Name,string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, RampActive, FeResourcePackage.Resources.Bin.Bool_24er, RampActive.Name,string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, Status, FeResourcePackage.Resources.Bin.Bool_24er, Status.Name, string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Input, this, ResetPossible, FeResourcePackage.Resources.Bin.Bool_24er, ResetPossible.Name, string.Empty, dataRecorderGroup);
                yield return new DataRecorderValues.DataRecorderValue(DataRecorderValueType.Diagspace,this, Diagspace.SpeedLimit, FeResourcePackage.Resources.Bin.Speed_24er, SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopDiagnoseSpeedLimit, string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Analog, CalculateSpeedBaseValuesCallback, CalculateSpeedUnitValuesCallback, GetSpeedUnitString);
            }
        }

        private string GetSpeedUnitString()
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI))
                return motionAdapter.SelectedSpeedUnitString;
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI))
            {
                foreach (var normalizedSpeedValue in baseValueList)
                    yield return motionAdapter.FromNormalizedSpeedValue(normalizedSpeedValue);
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(MotionUI, MotionUI))
            {
                foreach (var unitSpeedValue in baseValueList)
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(unitSpeedValue);
            }
        }

        ///<inheritdoc/>
        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        #endregion

        public static readonly FEInfo Info = new FEInfo("SafeStopV2", 3000, new FEVersion(2, 0, 0), true, false);
    }
}
