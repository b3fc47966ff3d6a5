using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.CamShift.Diagspace;
using NessyFE.CamShift.Inputs;
using NessyFE.CamShift.Outputs;
using NessyFE.CamShift.Parameters;
using NessyFE.CamShift.UIParameters;
using NessyFETypes.DMonExtendedMotionTypes;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.Common;
using NessyFE.CamShift;
namespace NessyFE.CamShift
{
    /// <summary>
    /// Generated class for FE 'CamShift'
    /// <para>&#160;</para>
    /// </summary>
    /// <inputs>../ModuleInput.tt</inputs>
    /// <input name="MotionIn" type="NessyFETypes.DMonMotionTypes.MotionType" default="" configSafeMemory="false" configSafetyProtected="false">Incoming motion in
    /// <para>Incoming motion in</para>
    /// <para><br /></para>
    /// </input>
    /// 
    /// <input name="Teach" type="Bool8Type" default="" configSafeMemory="false" configSafetyProtected="false">Triggers the teaching
    /// <para>Triggers the teaching in rising edge and save button number the teach positions and offsets for the scaling in the parameters</para>
    /// </input>
    /// 
    /// <input name="TeachEnable" type="Bool8Type" default="" configSafeMemory="false" configSafetyProtected="false">Teaching if high (not saved)
    /// <para>Teaching if high (not saved)</para>
    /// <para><br /></para>
    /// </input>
    /// 
    /// <outputs>../ModuleOutput.tt</outputs>
    /// <output name="MotionOut" type="NessyFETypes.DMonMotionTypes.MotionType">Scaled motion
    /// <para>Scaled motion</para>
    /// <para><br /></para>
    /// </output>
    /// 
    /// <output name="ShiftId" type="FeUInt32">Shift Position ID
    /// <para>Id belonging to last position where the last shift has occurred.</para>
    /// </output>
    /// 
    /// <output name="Status" type="Bool8Type">Shift in the last cycle
    /// <para>Shift in the last cycle</para>
    /// </output>
    /// 
    /// <parameters>../ModuleParam.tt</parameters>
    /// <parameter name="ExtendedMotionScaling" type="NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType" default="" configSafeMemory="false" configSafetyProtected="false">Extended motion scaling input
    /// <para>Extended motion scaling input</para>
    /// <para><br /></para>
    /// </parameter>
    /// 
    /// <parameter name="TeachTolerance" type="FeUInt16" default="0" configSafeMemory="false" configSafetyProtected="false">Teach tolerance
    /// <para>Max position tolerance when teaching [increments]</para>
    /// </parameter>
    /// 
    /// <parameter name="IdCount" type="FeUInt32" default="2" configSafeMemory="false" configSafetyProtected="false">Saved ID Count
    /// <para>Amount of saved IDs (0: X output is 0)</para>
    /// </parameter>
    /// 
    /// <parameter name="TeachPosition" type="Nessy.FE.FE.PersistedConfiguration.FeSInt32Array" default="#Unallocated" configSafeMemory="false" configSafetyProtected="false">Teach position for whole IDs
    /// <para>Teach positions for whole IDs</para>
    /// </parameter>
    /// 
    /// <parameter name="PositionOffset" type="Nessy.FE.FE.PersistedConfiguration.FeSInt32Array" default="#Unallocated" configSafeMemory="false" configSafetyProtected="false">Position offset for whole IDs
    /// <para>Position offsets for whole IDs</para>
    /// </parameter>
    /// <uiParameters>../ModuleUiParam.tt</uiParameters>
    /// <uiparameter name="InMotion1" default="" configSafeMemory="false" configSafetyProtected="false">Input motion
    /// <para>Input for the first dialog motion preview</para>
    /// </uiparameter>
    /// 
    /// <uiparameter name="MotionUI" default="" configSafeMemory="false" configSafetyProtected="false">Output motion
    /// <para>Temporary UI implementation as long as no prev val functionality is available for InMotion1 UI parameter</para>
    /// </uiparameter>
    /// <ui-parameter name="UI_SignalPathConfigurationCompatibilityChecksum" type="FeUInt16" default="0" fenumType="FEUInt16UIType">
    /// <para>Checksum of relevant UI config that influence the signalpath.</para>    /// </ui-parameter>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfcsFE : FEBase, IFEWithSpecialInterestForConfigDialog, IDataRecorderValueProvider
    {
        #region Fields

        public static readonly FEInfo Info = new FEInfo("CamShift", 13012, new FEVersion(1, 0, 4), true, true);

        private ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NfcsFE" /> class.
        /// </summary>
        public NfcsFE()
            : base(Info)
        {
            Description = "Todo\n";
            Init();
            AfterInit();
        }

        #endregion

        #region Methods

        private void AfterInit()
        {
            _uiSignalPathConfigurationCompatibilityChecksumUpdater =
                new ConfigurationCompatibilityChecksumUpdater(this, UISignalPathConfigurationCompatibilityChecksum);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the input 'MotionIn'.
        /// <para>Incoming motion in</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The MotionIn input of the FE.</value>
        public NfcsMotionInInput MotionIn
        {
            get { return (NfcsMotionInInput) Inputs.ByName("MotionIn"); }
        }

        /// <summary>
        /// Gets the input 'Teach'.
        /// <para>Triggers the teaching in rising edge and save button number the teach positions and offsets
        /// for the scaling in the parameters</para>
        /// </summary>
        /// <value>The Teach input of the FE.</value>
        public NfcsTeachInput Teach
        {
            get { return (NfcsTeachInput) Inputs.ByName("Teach"); }
        }

        /// <summary>
        /// Gets the input 'TeachEnable'.
        /// <para>Teaching if high (not saved)</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The TeachEnable input of the FE.</value>
        public NfcsTeachEnableInput TeachEnable
        {
            get { return (NfcsTeachEnableInput) Inputs.ByName("TeachEnable"); }
        }

        /// <summary>
        /// Gets the output 'MotionOut'.
        /// <para>Scaled motion</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The MotionOut output of the FE.</value>
        public NfcsMotionOutOutput MotionOut
        {
            get { return (NfcsMotionOutOutput) Outputs.ByName("MotionOut"); }
        }

        /// <summary>
        /// Gets the output 'ShiftId'.
        /// <para>Id belonging to last position where the last shift has occurred.</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The ShiftId output of the FE.</value>
        public NfcsShiftIdOutput ShiftId
        {
            get { return (NfcsShiftIdOutput) Outputs.ByName("ShiftId"); }
        }

        /// <summary>
        /// Gets the output 'Status'.
        /// <para>Shift in the last cycle</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The Status output of the FE.</value>
        public NfcsStatusOutput Status
        {
            get { return (NfcsStatusOutput) Outputs.ByName("Status"); }
        }

        /// <summary>
        /// Gets the parameter 'ExtendedMotionScaling'.
        /// <para>Extended motion scaling input</para>
        /// <para><br /></para>
        /// </summary>
        /// <value>The ExtendedMotionScaling parameter of the FE.</value>
        public NfcsExtendedMotionScalingParam ExtendedMotionScaling
        {
            get { return (NfcsExtendedMotionScalingParam) Parameters.ByName("ExtendedMotionScaling"); }
        }

        /// <summary>
        /// Gets the parameter 'TeachTolerance'.
        /// <para>Max position tolerance when teaching [increments]</para>
        /// </summary>
        /// <value>The TeachTolerance parameter of the FE.</value>
        public NfcsTeachToleranceParam TeachTolerance
        {
            get { return (NfcsTeachToleranceParam) Parameters.ByName("TeachTolerance"); }
        }

        /// <summary>
        /// Gets the parameter 'IdCount'.
        /// <para>Amount of saved IDs (0: X output is 0)</para>
        /// </summary>
        /// <value>The IdCount parameter of the FE.</value>
        public NfcsIdCountParam IdCount
        {
            get { return (NfcsIdCountParam) Parameters.ByName("IdCount"); }
        }

        /// <summary>
        /// Gets the parameter 'TeachPosition'.
        /// <para>Teach positions for whole IDs</para>
        /// </summary>
        /// <value>The TeachPosition parameter of the FE.</value>
        public NfcsTeachPositionParam TeachPosition
        {
            get { return (NfcsTeachPositionParam) Parameters.ByName("TeachPosition"); }
        }

        /// <summary>
        /// Gets the parameter 'PositionOffset'.
        /// <para>Position offsets for whole IDs</para>
        /// </summary>
        /// <value>The PositionOffset parameter of the FE.</value>
        public NfcsPositionOffsetParam PositionOffset
        {
            get { return (NfcsPositionOffsetParam) Parameters.ByName("PositionOffset"); }
        }

        /// <summary>
        /// Gets the ui parameter 'InMotion1'.
        /// <para>Input for the first dialog motion preview</para>
        /// </summary>
        /// <value>The InMotion1 parameter of the FE.</value>
        public NfcsInMotion1UIParam InMotion1
        {
            get { return (NfcsInMotion1UIParam) UIParameters.ByName("InMotion1"); }
        }

        /// <summary>
        /// Gets the ui parameter 'MotionUI'.
        /// <para>Temporary UI implementation as long as no prev val functionality is available for
        /// InMotion1 UI parameter</para>
        /// </summary>
        /// <value>The MotionUI parameter of the FE.</value>
        public NfcsMotionUIUIParam MotionUI
        {
            get { return (NfcsMotionUIUIParam) UIParameters.ByName("MotionUI"); }
        }

        /// <summary>
        /// Gets the UI parameter 'UI_SignalPathConfigurationCompatibilityChecksum'.
        /// <para>Checksum of relevant UI config that influence the signalpath.</para>
        /// </summary>
        /// <value>The UISignalPathConfigurationCompatibilityChecksum UI parameter of the FE.</value>
        public NfcsUISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum
        {
            get { return (NfcsUISignalPathConfigurationCompatibilityChecksumUIParam) UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum"); }
        }

        /// <summary>
        /// Gets the diagspace.
        /// </summary>
        /// <value>The diagspace.</value>
        public new NfcsDiagspace Diagspace
        {
            [DebuggerStepThrough]
            get { return (NfcsDiagspace) base.Diagspace; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets all inputs.
        /// </summary>
        /// <returns>An enumeration of all inputs.</returns>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NfcsMotionInInput();
            yield return new NfcsTeachInput();
            yield return new NfcsTeachEnableInput();
        }

        /// <summary>
        /// Gets all outputs.
        /// </summary>
        /// <returns>An enumeration of all outputs.</returns>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NfcsMotionOutOutput();
            yield return new NfcsShiftIdOutput();
            yield return new NfcsStatusOutput();
        }

        /// <summary>
        /// Gets all parameters.
        /// </summary>
        /// <returns>An enumeration of all parameters.</returns>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NfcsExtendedMotionScalingParam();
            yield return new NfcsTeachToleranceParam();
            yield return new NfcsIdCountParam();
            yield return new NfcsTeachPositionParam();
            yield return new NfcsPositionOffsetParam();
        }

        /// <summary>
        /// Gets all UI parameters.
        /// </summary>
        /// <returns>An enumeration of all UI parameters.</returns>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new NfcsInMotion1UIParam();
            yield return new NfcsMotionUIUIParam();
            yield return new NfcsUISignalPathConfigurationCompatibilityChecksumUIParam();
        }

        /// <summary>
        /// Gets all protection areas.
        /// </summary>
        /// <returns>An enumeration of all protection areas.</returns>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();

            yield return new FEInputProtectionArea(MotionIn);
            yield return new FEInputProtectionArea(Teach);
            yield return new FEInputProtectionArea(TeachEnable);

            yield return new FEVariableElementsProtectionArea();

            yield return new FEParamProtectionArea(
                "ExtendedMotionScaling.Scaling",
                ExtendedMotionScaling,
                () => ExtendedMotionScaling.TryGetMember(ti => ti.Scaling));

            yield return new FEParamProtectionArea(
                "ExtendedMotionScaling.Axis",
                ExtendedMotionScaling,
                () => ExtendedMotionScaling.TryGetMember(ti => ti.Axis));

            yield return new FEParamProtectionArea(
                "ExtendedMotionScaling.MaxSampleAge",
                ExtendedMotionScaling,
                () => ExtendedMotionScaling.TryGetMember(ti => ti.MaxSampleAge));

            yield return new FEParamProtectionArea(
                "ExtendedMotionScaling.WrapAround.Period",
                ExtendedMotionScaling,
                () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));

            yield return new FEParamProtectionArea(
                "ExtendedMotionScaling.WrapAround.Offset",
                ExtendedMotionScaling,
                () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));

            yield return new FEParamProtectionArea(
                "TeachTolerance",
                TeachTolerance,
                () => TeachTolerance);

            yield return new FEParamProtectionArea(
                "IdCount",
                IdCount,
                () => IdCount);

            yield return new FEParamArrayLengthProtectionArea(
                "TeachPosition.u32Length",
                TeachPosition,
                () => TeachPosition);

            yield return new FEParamArrayElementsProtectionArea(
                "TeachPosition.ai32Elements",
                TeachPosition,
                () => TeachPosition);

            yield return new FEParamArrayLengthProtectionArea(
                "PositionOffset.u32Length",
                PositionOffset,
                () => PositionOffset);

            yield return new FEParamArrayElementsProtectionArea(
                "PositionOffset.ai32Elements",
                PositionOffset,
                () => PositionOffset);
        }

        /// <summary>
        /// Gets the diagspace.
        /// </summary>
        /// <returns>The diagspace.</returns>
        protected override IFEDiagspace GetDiagspace()
        {
            return new NfcsDiagspace();
        }

        protected override object CloneCore()
        {
            var original = (NfcsFE) base.CloneCore();

            original.AfterInit();

            return original;
        }

        #region IFEWithSpecialInterestForConfigDialog Members

        void IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock,
                                                                             IFEBase original)
        {
            var src = (NfcsFE) original;

            _uiSignalPathConfigurationCompatibilityChecksumUpdater.
                SetAsCloneForConfigDialog(src._uiSignalPathConfigurationCompatibilityChecksumUpdater);
        }

        #endregion

        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var paramsToWrite = GetSerializableUIParams();
            writer.WriteFromDeprecated(paramsToWrite);
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            var paramsToRead = GetSerializableUIParams();
            reader.ReadIntoDeprecated(paramsToRead);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams()
        {
            return UIParameters.Where(uiParam => uiParam != UISignalPathConfigurationCompatibilityChecksum);
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var pvdGroup = new DataRecorderGroup(this);

                yield return new DataRecorderValue(
                    DataRecorderValueType.InstanceData,
                    this,
                    MotionOut.Speed,
                    FeResourcePackage.Resources.Bin.Speed_24er,
                    MotionOut.Speed.Name,
                    string.Empty,  // dataRecorderName, currently not used
                    pvdGroup,
                    DataRecorderVisualizationType.Oscilloscope,
                    CalculateSpeedBaseValuesCallback,
                    CalculateSpeedUnitValuesCallback,
                    GetSpeedUnitString);

                yield return new DataRecorderValue(
                    DataRecorderValueType.InstanceData,
                    this,
                    MotionOut.RelPos,
                    FeResourcePackage.Resources.Bin.Position_24er,
                    MotionOut.RelPos.Name,
                    string.Empty,  // dataRecorderName, currently not used
                    pvdGroup,
                    DataRecorderVisualizationType.Oscilloscope,
                    CalculatePositionBaseValuesCallback,
                    CalculatePositionUnitValuesCallback,
                    GetPositionUnitString);

                yield return new DataRecorderValue(
                    DataRecorderValueType.InstanceData,
                    this,
                    MotionOut.AbsPos,
                    FeResourcePackage.Resources.Bin.Position_24er,
                    MotionOut.AbsPos.Name,
                    string.Empty,  // dataRecorderName, currently not used
                    pvdGroup,
                    DataRecorderVisualizationType.Oscilloscope,
                    CalculatePositionBaseValuesCallback,
                    CalculatePositionUnitValuesCallback,
                    GetPositionUnitString);
                 
                yield return new DataRecorderValue(
                    DataRecorderValueType.InstanceData,
                    this,
                    Status,
                    FeResourcePackage.Resources.Bin.Bool_24er,
                    Status.Name,
                    string.Empty,  // dataRecorderName, currently not used
                    pvdGroup,
                    DataRecorderVisualizationType.Signalboard); 
           }
        }

        private string GetSpeedUnitString()
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                return motionAdapter.SelectedSpeedUnitString;
            }
        }

        private string GetPositionUnitString()
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                return motionAdapter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                foreach (var value in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(value);
                }
            }
        }

        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                foreach (var value in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(value);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                foreach (var unitValue in unitValueList)
                {
                    // Round to match PLC Setup scaling of WSP
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(unitValue);
                }
            }
        }

        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new MotionUiParameterAdapter
                   (ExtendedMotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear, SpeedPositionSync.None))
            {
                foreach (var unitValue in unitValueList)
                {
                    // Round to match PLC Setup scaling of WSP
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(unitValue);
                }
            }
        }
        #endregion

        #region IDataRecorderValueProvider Members

        event System.Action IDataRecorderValueProvider.ValuesChanged
        {
            add
            {
                
            }

            remove
            {
          
            }
        }

        #endregion

    }
}
