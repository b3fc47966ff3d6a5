using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.DataRecorderValues;
using static Dorreren.FE.Common.FeResourcePackage;

using NessyFE.Encoder.Contracts;

using NessyFE.EncoderUI.Factory;
using NessyFE.EncoderUI.BL;

using NessyFE.BasicEncoderV2.UIParameters;
using NessyFE.BasicEncoderV2.Parameters;
using NessyFE.BasicEncoderV2.Inputs;
using NessyFE.BasicEncoderV2.Outputs;
using NessyFE.BasicEncoderV2.Diagspace;

using NessyFETypes.DMonMotionTypes;

using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.BasicEncoderV2
{
	/// <summary>
	/// Provides access to Functionelement descriptions of type: "Nfbev2FE"
	/// </summary>
	/// <remarks>
	/// Description of the Functionelement:<br/>
	/// <i>This function elements evaluates following encoder types: normal and fast incremental encoders and sin/cos encoders.</i>
	/// </remarks>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class Nfbev2FE : FEBase, IDataRecorderValueProvider, IEncoderFeV2, IFEWithPlausibilityCheck
	{
        public static readonly FEInfo Info = new FEInfo("BasicEncoderV2", 13004, new FEVersion(2, 0, 0), true, false) ;
        
        private FEBoolType _mappedIncreaseResolutionEnabled;
        private FEBoolType _mappedVoltageCheck;
        private ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;
        private static readonly ConversionMapping<Nfbev2IncResIncResValues, bool> IncResMapping = 
            ConversionMapping
                .WithDefault(Nfbev2IncResIncResValues.Disabled, false)
                .With(Nfbev2IncResIncResValues.Enabled, true);

        private static readonly ConversionMapping<Nfbev2VoltageCheckInputVoltageCheckValues, bool> InputVoltageCheckMapping =
            ConversionMapping
                .WithDefault(Nfbev2VoltageCheckInputVoltageCheckValues.Disabled, false)
                .With(Nfbev2VoltageCheckInputVoltageCheckValues.Enabled, true);
        
        #region IDataRecorderValueProvider

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var dataRecorderGroup = new DataRecorderGroup(this);
                yield return
                    new DataRecorderValue(
                        DataRecorderValueType.Input,
                        this,
                        ExtendedMotion.RelPos,
                        FeResourcePackage.Resources.Bin.Position_24er, ExtendedMotion.RelPos.Name, string.Empty,
                        dataRecorderGroup,
                        DataRecorderVisualizationType.Number,
                        CalculatePositionBaseValuesCallback,
                        CalculatePositionUnitValuesCallback,
                        GetPositionUnitString);

                yield return
                    new DataRecorderValue(
                        DataRecorderValueType.Input, this, ExtendedMotion.Speed,
                        FeResourcePackage.Resources.Bin.Speed_24er, ExtendedMotion.Speed.Name, string.Empty,
                        dataRecorderGroup,
                        DataRecorderVisualizationType.Number,
                        CalculateSpeedBaseValuesCallback,
                        CalculateSpeedUnitValuesCallback,
                        GetSpeedUnitString);
            }
        }

        private string GetSpeedUnitString()
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                return motionAdapter.SelectedSpeedUnitString;
        }

        private string GetPositionUnitString()
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                return motionAdapter.SelectedPositionUnitString;
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                foreach (var value in baseValueList)
                    yield return motionAdapter.FromNormalizedSpeedValue(value);
        }

        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                foreach (var value in baseValueList)
                    yield return motionAdapter.FromNormalizedPositionValue(value);
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                foreach (var value in unitValueList)
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(value);
        }

        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(UIMotionParam, UIMotionParam, SpeedPositionSync.UpdateSpeed))
                foreach (var value in unitValueList)
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(value);
        }

        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }



        #endregion

        protected override object CloneCore()
        {
            var clone = (Nfbev2FE) base.CloneCore();
            clone.AfterInit();
            
            return clone;
        }
        
        internal void SetAsCloneForConfigDialog(Nfbev2FE originalFE)
        {
            _uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(
                originalFE._uiSignalPathConfigurationCompatibilityChecksumUpdater);
        }
        
        private void MapIncreaseResolutionEnabled()
        {
            _mappedIncreaseResolutionEnabled = FETypeFactory.Bool(IncRes.IncRes.DefaultValue == Nfbev2IncResIncResValues.Enabled);

            new FETypeBinding(
                IncRes,
                _mappedIncreaseResolutionEnabled,
                (t1, t2) => _mappedIncreaseResolutionEnabled.Value = IncResMapping.Convert(IncRes.IncRes.Value),
                (t1, t2) => IncRes.IncRes.Value = IncResMapping.Convert(_mappedIncreaseResolutionEnabled.Value)
            );
        }
        
        private void MapVoltageCheck()
        {
            _mappedVoltageCheck = FETypeFactory.Bool(VoltageCheck.InputVoltageCheck.DefaultValue == Nfbev2VoltageCheckInputVoltageCheckValues.Enabled);

            new FETypeBinding(
                VoltageCheck,
                _mappedVoltageCheck,
                (t1, t2) => _mappedVoltageCheck.Value = InputVoltageCheckMapping.Convert(VoltageCheck.InputVoltageCheck.Value),
                (t1, t2) => VoltageCheck.InputVoltageCheck.Value = InputVoltageCheckMapping.Convert(_mappedVoltageCheck.Value)
            );
        }

        private void MotionScaling_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            CopyMotionScalingToUIParameter();
        }

        private void CopyMotionScalingToUIParameter()
        {
            using (BeginChangeTransaction())
                ExtendedMotionScaling.CopyTo(UIMotionParam.MotionScaling);
        }
	    
	    public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
	    {
            CalculateEncoderFEParameters.UpdatePosNumeratorAndDenominator(this, userPosNumerator, userPosDenominator);
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }
        
        #region IEncoderFe

        #region IEncoderFe from IEncoderFeV1

        bool IEncoderFE.IsNormalDirection
	    {
	        get { return Dir.Dir.Value == Nfbev2DirDirValues.NormalDirection;}
	        set { Dir.Dir.Value = value ? Nfbev2DirDirValues.NormalDirection : Nfbev2DirDirValues.InvertedDirection;}
	    }

        EncoderType IEncoderFE.Type
        {
            get
            {
                switch (Type.Type.Value)
                {
                    case Nfbev2TypeTypeValues.NormalInc:
                        return EncoderType.NormalInc;
                    case Nfbev2TypeTypeValues.FastInc:
                        return EncoderType.FastInc;
                    case Nfbev2TypeTypeValues.SinCos:
                        return EncoderType.SinCos;
                    case Nfbev2TypeTypeValues.NotUsed:
                        return EncoderType.NotUsed;
                    default:
                        return EncoderType.Unknown;
                }
            }
        }
	    FEBoolType IEncoderFE.IncreaseResolutionEnabled => _mappedIncreaseResolutionEnabled;

        FEBoolType IEncoderFE.VoltageCheck => _mappedVoltageCheck;

        FENumericType<ushort> IEncoderFE.PosNumerator => PosNumerator;

        FENumericType<ushort> IEncoderFE.PosDenominator => PosDenominator;

        IXMotionScalingType IEncoderFeV2.MotionScaling => this.ExtendedMotionScaling;
        IMotionScalingType IEncoderFE.MotionScaling => this.ExtendedMotionScaling;

        IUIMotionBaseType IEncoderFE.Motion => UIMotionParam;

        #endregion

        #region IEncoderFeV2 implementation

        bool IEncoderFeV2.SupportsInhibitErrorMsg => this.Type.Type.Value == Nfbev2TypeTypeValues.SinCos;

        int IEncoderFeV2.InputInhibitErrorMsgIndex => InhibitErrorMsg.Offset;

        bool IEncoderFeV2.InputInhibitErrorMsgUsed
        {
            get { return InputInhibitErrorMsgUsed.Inhibit.Value == Nfbev2InputInhibitErrorMsgUsedInhibitValues.Used; }
            set { InputInhibitErrorMsgUsed.Inhibit.Value = value ? Nfbev2InputInhibitErrorMsgUsedInhibitValues.Used : Nfbev2InputInhibitErrorMsgUsedInhibitValues.NotUsed; }
        }

        #endregion

        FENumericType<uint> IEncoderFE.UIIncrPerRotation => UixMotionScalingFactor.IncrPerRotation;
        FENumericType<uint> IEncoderFE.UIPosNumerator => UixMotionScalingFactor.PosNumerator;
        FENumericType<uint> IEncoderFE.UIPosDenominator => UixMotionScalingFactor.PosDenominator;
        FENumericType<uint> IEncoderFE.UIGearFactorNumerator => UixMotionScalingFactor.GearFactorNumerator;
        FENumericType<uint> IEncoderFE.UIGearFactorDenominator => UixMotionScalingFactor.GearFactorDenominator;
        FENumericType<uint> IEncoderFE.UIMechanicFactorNumerator => UixMotionScalingFactor.MechanicFactorNumerator;
        FENumericType<uint> IEncoderFE.UIMechanicFactorDenominator => UixMotionScalingFactor.MechanicFactorDenominator;
        
        FEEnumType<GlbUI_MotionSpeedUnitValues> IEncoderFE.UISpeedUnit => UIMotionParam.SpeedUnit;
        FEEnumType<GlbUI_MotionPositionUnitValues> IEncoderFE.UIPositionUnit => UIMotionParam.PositionUnit;

        public GlbUI_XMotionType Motion
        {
            get { return UIMotionParam; }
        }

        bool IEncoderFE.SupportsMaxSpeedDiff => false;
        FENumericType<short> IEncoderFE.MaxSpeedDiff => null;
        bool IEncoderFE.IsSplitIDActive => SplitId.SplitId.Value == Nfbev2SplitIdSplitIdValues.SplitId0;
        FENumericType<byte> IEncoderFE.PwmUlim => PwmUlim;
        int IEncoderFE.Interface => (int)Interface.Interface.Value;

        public GlbUI_SpeedAcquisitionResolutionType SpeedAcquisitionResolution => UISpeedAcquisitionResolution;

        FENumericType<int> IEncoderFeV2.UIWrapAroundPeriod => null;
        FENumericType<int> IEncoderFeV2.UIWrapAroundOffset => null;
        FEBoolType IEncoderFeV2.UIWrapAroundPeriodEnabled => null;
        FEBoolType IEncoderFeV2.UISpeedDimensionIsLinear => UISpeedDimensionIsLinear;

        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
	    {
            return EncoderUIFactory
                .CreatePlausiCheck(this, new EncoderUISettings { LogicCycleTime = LogicCycleTime })
                .CheckPlausibility(options);
	    }

        #endregion
        
        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var serializableUIParams = GetSerializableUIParams();

            writer.WriteFromDeprecated(serializableUIParams);
        }
        
        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream.Build == 0 || feVersionInStream >= new FEVersion(2, 0, 8))
            {
                var serializableUIParams = GetSerializableUIParams();

                reader.ReadIntoDeprecated(serializableUIParams);
            }
            
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams()
        {
            return UIParameters.Where(
                uiParam => uiParam != UISpeedAcquisitionResolution &&
                           uiParam != UISignalPathConfigurationCompatibilityChecksum);
        }

        public string CreateReportChapterXml(string chapterTitle)
        {
            return EncoderUIFactory.CreateReportChapterXml(this, 
                new EncoderUISettings { LogicCycleTime = LogicCycleTime }, chapterTitle);
        }
        
        #region Constructor

        public Nfbev2FE()
			: base(Info)
		{
			Description = "This function elements evaluates following encoder types: normal and fast incremental encoders and sin/cos encoders.";
			
            Init();
            AfterInit();
		}
        
        private void AfterInit()
        {
            MapIncreaseResolutionEnabled();
            MapVoltageCheck();
            CopyMotionScalingToUIParameter();
            ExtendedMotionScaling.ValueChanged += MotionScaling_ValueChanged;
            // The config scaling follows the user scaling from the start, as in V1 and the SSI encoder V2.
            UpdatePosNumeratorAndDenominator(UixMotionScalingFactor.PosNumerator.Value, UixMotionScalingFactor.PosDenominator.Value);
            _uiSignalPathConfigurationCompatibilityChecksumUpdater =
                new ConfigurationCompatibilityChecksumUpdater(
                    this, UISignalPathConfigurationCompatibilityChecksum);
        }

        #endregion

        #region Additional FE members

        /// <summary>
		/// Provides access to input 'InhibitErrorMsg' of type 'Nfbev2InhibitErrorMsgInput'.
		/// </summary>
		public Nfbev2InhibitErrorMsgInput InhibitErrorMsg => (Nfbev2InhibitErrorMsgInput) Inputs.ByName("InhibitErrorMsg");

        /// <summary>
		/// Provides access to output 'ExtendedMotion' of type 'Nfbev2ExtendedMotionOutput'.
		/// </summary>
		public Nfbev2ExtendedMotionOutput ExtendedMotion => (Nfbev2ExtendedMotionOutput) Outputs.ByName("ExtendedMotion");

        /// <summary>
		/// Provides access to parameter 'Type' of type 'Nfbev2TypeParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This parameter specifies the type of Encoder eg. SIN/COS.</i>
		/// </remarks>
		public Nfbev2TypeParam Type => (Nfbev2TypeParam) Parameters.ByName("Type");

        /// <summary>
		/// Provides access to parameter 'Interface' of type 'Nfbev2InterfaceParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>Specify the signal output interface of the encoder.</i>
		/// </remarks>
		public Nfbev2InterfaceParam Interface => (Nfbev2InterfaceParam) Parameters.ByName("Interface");

        /// <summary>
		/// Provides access to parameter 'Termination' of type 'Nfbev2TerminationParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>Differential 120Ohm Termination state.</i>
		/// </remarks>
		public Nfbev2TerminationParam Termination => (Nfbev2TerminationParam) Parameters.ByName("Termination");

        /// <summary>
		/// Provides access to parameter 'Dir' of type 'Nfbev2DirParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>The Reverse Direction parameter can be used when checking or configuring the terminals, cables and encoder mounting. Note: The A signal from the encoder is connected to the TTL A signal and the B signal from the encoder is connected to the TTL B signal.</i>
		/// </remarks>
		public Nfbev2DirParam Dir => (Nfbev2DirParam) Parameters.ByName("Dir");

        /// <summary>
		/// Provides access to parameter 'SplitId' of type 'Nfbev2SplitIdParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This option splits the encoder functionality for use with two different functions.</i>
		/// </remarks>
		public Nfbev2SplitIdParam SplitId => (Nfbev2SplitIdParam) Parameters.ByName("SplitId");

        /// <summary>
		/// Provides access to parameter 'IncRes' of type 'Nfbev2IncResParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This parameter enables the use of encoders with a high number of lines per revolution. Enabling higher resolution allows the line count to be increased from 20 bits to 26 bits. In this case, only 10 bits are available for low-precision position values. Disabling higher resolution reduces the line count to 10 bits, while precision positional data is returned in a 20-bit output value. This setting must be restarted through a System Reset.</i>
		/// </remarks>
		public Nfbev2IncResParam IncRes => (Nfbev2IncResParam) Parameters.ByName("IncRes");

        /// <summary>
		/// Provides access to parameter 'VoltageCheck' of type 'Nfbev2VoltageCheckParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>Select whether or not to monitor the input voltage of the encoder. This table shows the 5V input voltage specification. Always disable the voltage monitor if you are using a 24 V input voltage. This function detects undervoltage conditions cause by either a drop in the internal supply voltage  or a drop in the encoder supply voltage resulting in 'error remark it. If the appropriate SilcSilzWatchDog parameters are set, the undervoltage can also trigger a safe switch off.  The overvoltage check monitors for high voltages on either the internal power supplies or incorrectly wired encoder supply inputs. Both of these checks ensure reliable operation. Disabling the Undervoltage may compromise safety,  so it is recommended that this parameter is Enabled.</i>
		/// </remarks>
		public Nfbev2VoltageCheckParam VoltageCheck => (Nfbev2VoltageCheckParam) Parameters.ByName("VoltageCheck");

        /// <summary>
		/// Provides access to parameter 'ExtendedMotionScaling' of type 'Nfbev2ExtendedMotionScalingParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This parameter controls mapping of the extended position and speed values to the base position and speed values. The wrap around period is typically provided in units as increments as to allow, for example, infinite clockwise rotation of an encoder which can jump from its maximum position limit back to its minimum position limit.</i>
		/// </remarks>
		public Nfbev2ExtendedMotionScalingParam ExtendedMotionScaling => (Nfbev2ExtendedMotionScalingParam) Parameters.ByName("ExtendedMotionScaling");

        /// <summary>
		/// Provides access to parameter 'PwmUlim' of type 'Nfbev2PwmUlimParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>The value entered here sets the encoder PWM operating current in mA.</i>
		/// </remarks>
		public Nfbev2PwmUlimParam PwmUlim => (Nfbev2PwmUlimParam) Parameters.ByName("PwmUlim");

        /// <summary>
		/// Provides access to parameter 'PosNumerator' of type 'Nfbev2PosNumeratorParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This parameter is used to convert a number per revolution to a number per transmission.</i>
		/// </remarks>
		public Nfbev2PosNumeratorParam PosNumerator => (Nfbev2PosNumeratorParam) Parameters.ByName("PosNumerator");

        /// <summary>
		/// Provides access to parameter 'PosDenominator' of type 'Nfbev2PosDenominatorParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>This parameter is used to convert a number per revolution to a number per transmission.</i>
		/// </remarks>
		public Nfbev2PosDenominatorParam PosDenominator => (Nfbev2PosDenominatorParam) Parameters.ByName("PosDenominator");

        /// <summary>
		/// Provides access to parameter 'InputInhibitErrorMsgUsed' of type 'Nfbev2InputInhibitErrorMsgUsedParam'.
		/// </summary>
		/// <remarks>
		/// Description of the parameter:<br/>
		/// <i>Inhibit Input is used for   overwrites the lower error messages of the encoder function element. => ReturnRue  Logic t[ 0 ; 5V ]    Input Inhibit Error Msg]    Inhibit      ]     Function Element Error Mesg]    xxx      ]Returns EF Error        ]    Returns last error         ]    [    1    ]        [    no error reported    =>=>        none      ]    xxx     ]         Inhibit           =>  Inhibit                ]F_TRUEF_TRUE     ] EF normal Operation        normal Operation         ]    0    ]     1        [    EF Error              =>         Inhibit           =>  Inhibit                ]F_TRUEF_FALSE    ]         not allowed          normal Operation         ]    0        [    no error reported    =>=>        none      ]    0        [    no error reported    =>=>        none      ]F_FALSEF_FALSE    ] EF normal Operation        normal Operation         ]    0    ]     0        [    EF Error              =>=>        none      ]    0        [    EF Error              =>          not allowed        ]F_FALSEF_TRUE     ]         normal Operation?         normal Operation?          ]If Inhibit is used and the error should be overwritten for a specific time the logic may cycle the inhibit: T= &gt; 0V, T= &lt; 0V AndT : 0 or 5Vl ^tT : 0 or 5Vl ^t</i>
		/// </remarks>
		public Nfbev2InputInhibitErrorMsgUsedParam InputInhibitErrorMsgUsed => (Nfbev2InputInhibitErrorMsgUsedParam) Parameters.ByName("InputInhibitErrorMsgUsed");

        /// <summary>
		/// Provides access to UI parameter 'UI_MotionParam' of type 'Nfbev2UIMotionParamUIParam'.
		/// </summary>
		public Nfbev2UIMotionParamUIParam UIMotionParam => (Nfbev2UIMotionParamUIParam) UIParameters.ByName("UI_MotionParam");

        /// <summary>
		/// Provides access to UI parameter 'UI_SpeedAcquisitionResolution' of type 'Nfbev2UISpeedAcquisitionResolutionUIParam'.
		/// </summary>
		public Nfbev2UISpeedAcquisitionResolutionUIParam UISpeedAcquisitionResolution => (Nfbev2UISpeedAcquisitionResolutionUIParam) UIParameters.ByName("UI_SpeedAcquisitionResolution");

        /// <summary>
		/// Provides access to UI parameter 'UI_XMotionScalingFactor' of type 'Nfbev2UixMotionScalingFactorUIParam'.
		/// </summary>
		public Nfbev2UixMotionScalingFactorUIParam UixMotionScalingFactor => (Nfbev2UixMotionScalingFactorUIParam) UIParameters.ByName("UI_XMotionScalingFactor");

        /// <summary>
		/// Provides access to UI parameter 'UI_SpeedDimensionIsLinear' of type 'Nfbev2UISpeedDimensionIsLinearUIParam'.
		/// </summary>
		public Nfbev2UISpeedDimensionIsLinearUIParam UISpeedDimensionIsLinear => (Nfbev2UISpeedDimensionIsLinearUIParam) UIParameters.ByName("UI_SpeedDimensionIsLinear");

        /// <summary>
		/// Provides access to UI parameter 'UI_SignalPathConfigurationCompatibilityChecksum' of type 'Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam'.
		/// </summary>
		public Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam) UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");
        
        /// <summary>
        /// Provides access to diagspace
        /// </summary>
        public Nfbev2Diagspace Diagspace
        {
            [DebuggerStepThrough]
            get { return (Nfbev2Diagspace) base.Diagspace; }
        }

        protected override IEnumerable<IFEInput> GetInputs()
		{
			yield return new Nfbev2InhibitErrorMsgInput();
		}

		protected override IEnumerable<IFEOutput> GetOutputs()
		{
			yield return new Nfbev2ExtendedMotionOutput();
		}

		protected override IEnumerable<IFEParameter> GetParameters()
		{
			yield return new Nfbev2TypeParam();
			yield return new Nfbev2InterfaceParam();
			yield return new Nfbev2TerminationParam();
			yield return new Nfbev2DirParam();
			yield return new Nfbev2SplitIdParam();
			yield return new Nfbev2IncResParam();
			yield return new Nfbev2VoltageCheckParam();
			yield return new Nfbev2ExtendedMotionScalingParam();
			yield return new Nfbev2PwmUlimParam();
			yield return new Nfbev2PosNumeratorParam();
			yield return new Nfbev2PosDenominatorParam();
			yield return new Nfbev2InputInhibitErrorMsgUsedParam();
		}

		protected override IEnumerable<IFEUIParameter> GetUIParameters()
		{
			yield return new Nfbev2UIMotionParamUIParam();
			yield return new Nfbev2UISpeedAcquisitionResolutionUIParam();
			yield return new Nfbev2UixMotionScalingFactorUIParam();
			yield return new Nfbev2UISpeedDimensionIsLinearUIParam();
			yield return new Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam();
		}

		protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
		{
			yield return new FEFunctionIdProtectionArea();
			yield return new FERevisionProtectionArea();

			yield return new FEInputProtectionArea(InhibitErrorMsg);

			yield return new FEParamProtectionArea("Type", Type, () => Type);
			yield return new FEParamProtectionArea("Interface", Interface, () => Interface);
			yield return new FEParamProtectionArea("Termination", Termination, () => Termination);
			yield return new FEParamProtectionArea("Dir", Dir, () => Dir);
			yield return new FEParamProtectionArea("SplitId", SplitId, () => SplitId);
			yield return new FEParamProtectionArea("IncRes", IncRes, () => IncRes);
			yield return new FEParamProtectionArea("VoltageCheck", VoltageCheck, () => VoltageCheck);
			yield return new FEParamProtectionArea("ExtendedMotionScaling.Scaling", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.Scaling));
			yield return new FEParamProtectionArea("ExtendedMotionScaling.Axis", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.Axis));
			yield return new FEParamProtectionArea("ExtendedMotionScaling.MaxSampleAge", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.MaxSampleAge));
			yield return new FEParamProtectionArea("ExtendedMotionScaling.WrapAround.Period", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
			yield return new FEParamProtectionArea("ExtendedMotionScaling.WrapAround.Offset", ExtendedMotionScaling, () => ExtendedMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
			yield return new FEParamProtectionArea("PwmUlim", PwmUlim, () => PwmUlim);
			yield return new FEParamProtectionArea("PosNumerator", PosNumerator, () => PosNumerator);
			yield return new FEParamProtectionArea("PosDenominator", PosDenominator, () => PosDenominator);
			yield return new FEParamProtectionArea("InputInhibitErrorMsgUsed", InputInhibitErrorMsgUsed, () => InputInhibitErrorMsgUsed);
		}

        protected override IFEDiagspace GetDiagspace()
        {
            return new Nfbev2Diagspace();
        }

        #endregion
	}
}
