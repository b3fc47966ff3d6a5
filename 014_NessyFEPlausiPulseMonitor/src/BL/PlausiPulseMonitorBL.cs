/*
 * Presents the plausi pulse monitor's parameters as UI data objects that configuration pages bind
 * to. Most numeric and choice values read and write the NfppmFE parameters through get/set
 * callbacks. The inversion and second-pulse setters also copy the flag onto the matching function
 * block input. Image values pick a linear or rotatory picture from the shared motion adapter each
 * time they are read. The constructor subscribes to the adapter's speed and position unit events
 * so the images and the unit label re-notify their bindings, and Dispose removes both handlers.
 */
using System;
using System.Windows.Media.Imaging;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using NessyFE.PlausiPulseMonitor.Parameters;

namespace NessyFE.PlausiPulseMonitor.BL
{
    /// <summary>
    /// Holds no parameter values itself except the two choice values that have no callbacks;
    /// everything else is read from or written to the FE parameter object on demand.
    /// </summary>
    internal sealed class PlausiPulseMonitorBL : IDisposable
    {
        /// <summary>
        /// Parameter object that every callback reads from and writes to; the constructor
        /// guarantees it is not null.
        /// </summary>
        private readonly NfppmFE _fe;
        /// <summary>
        /// Function block inputs; index 1 is kept in step with plausi pulse 1 and index 2 with
        /// plausi pulse 2.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _feInOutParam;
        /// <summary>
        /// Shared motion adapter; its MotionIsLinear flag selects the images and its unit events
        /// drive refreshes.
        /// </summary>
        internal readonly ExtendedMotionUiParameterAdapter FeMotion;

        /// <summary>
        /// Only fe is checked for null; feMotion is dereferenced further down, and tempInOuts is
        /// first used only when an inversion or pulse 2 setter runs.
        /// </summary>
        public PlausiPulseMonitorBL(NfppmFE fe, IFunctionBlockInOutParamter tempInOuts, ExtendedMotionUiParameterAdapter feMotion)
        {
            if (fe == null)
            {
                throw new ArgumentNullException(nameof(fe));
            }

            _fe = fe;
            _feInOutParam = tempInOuts;
            FeMotion = feMotion;
            // Takes its default from the FE parameter's own default, and its label marks the value
            // as milliseconds.
            MaxTimeNextEdge = new NumericUIData<uint>
            {
                DefaultValue = fe.MaxTimeUntilNextEdge.DefaultValue,
                GetValueCallback = GetMaxTimeNextEdge,
                SetValueCallback = SetMaxTimeNextEdge,
                Label = "ms"
            };
            // This value and MachineCanMove2Ways have no callbacks, so whatever the UI sets stays
            // in the UI data object and never reaches the FE parameters.
            DirectionDetectionIsNeeded = new ChoiceUIData<bool>
            {
                DefaultValue = false,
                Value = false
            };
            MachineCanMove2Ways = new ChoiceUIData<bool>
            {
                DefaultValue = false,
                Value = false
            };
            InputPlausiPulse2Enabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetPlausiPulse2,
                SetValueCallback = SetPlausiPulse2
            };
            PlausiPulse1Inverted = new ChoiceUIData<bool>
            {
                GetValueCallback = GetPlausiPulse1Inverted,
                SetValueCallback = SetPlausiPulse1Inverted
            };

            PlausiPulse2Inverted = new ChoiceUIData<bool>
            {
                GetValueCallback = GetPlausiPulse2Inverted,
                SetValueCallback = SetPlausiPulse2Inverted
            };

            // The width, interval, tolerance and minimum position change bounds are copied from
            // the FE parameter definitions, so the UI limits follow those definitions.
            CamWidth = new NumericUIData<uint>
            {
                MinValue = _fe.PulseWidth.MinValue,
                MaxValue = _fe.PulseWidth.MaxValue,
                GetValueCallback = GetCamWidth,
                SetValueCallback = SetCamWidth
            };

            CamInterval = new NumericUIData<uint>
            {
                MinValue = _fe.PulseInterval.MinValue,
                MaxValue = _fe.PulseInterval.MaxValue,
                GetValueCallback = GetCamInterval,
                SetValueCallback = SetCamInterval
            };

            CamTolerance = new NumericUIData<uint>
            {
                MinValue = _fe.EdgeTolerance.MinValue,
                MaxValue = _fe.EdgeTolerance.MaxValue,
                GetValueCallback = GetCamTolerance,
                SetValueCallback = SetCamTolerance
            };

            // Spans the full ushort range 0 to 65535, which matches the conversion done in
            // SetPulse2Offset.
            Pulse2Offset = new NumericUIData<ushort>
            {
                MinValue = 0,
                MaxValue = ushort.MaxValue,
                GetValueCallback = GetPulse2Offset,
                SetValueCallback = SetPulse2Offset
            };

            MinPostionChangeAfterEdge = new NumericUIData<uint>
            {
                MinValue = _fe.MinPositionChangeAfterEdge.MinValue,
                MaxValue = _fe.MinPositionChangeAfterEdge.MaxValue,
                GetValueCallback = GetMinPostionChangeAfterEdge,
                SetValueCallback = SetMinPostionChangeAfterEdge
            };


           
            // The six image values are read-only: they have only a get callback, which picks the
            // bitmap when the binding reads it.
            ImgPlausiPulse1Sensor = new UIData<BitmapSource> {GetValueCallback = GetImgPlausiPulse1Sensor};
            ImgPlausiPulse1SensorToolTip = new UIData<BitmapSource> { GetValueCallback = GetImgPlausiPulse1SensorToolTip };
            ImgPlausiPulse2Sensors = new UIData<BitmapSource> { GetValueCallback = GetImgPlausiPulses2Sensors };
            ImgPlausiPulse2SensorsToolTip = new UIData<BitmapSource> { GetValueCallback = GetImgPlausiPulse2SensorsToolTip };
            ImgCamSettings = new UIData<BitmapSource> { GetValueCallback = GetImgCamSettings };
            ImgCamSettingsToolTip = new UIData<BitmapSource> { GetValueCallback = GetImgCamSettingsToolTip };

            // The handler raises change notifications on the six image values, so those values
            // must already exist before it is attached.
            feMotion.OnSelectedSpeedUnitChanged += OnFeMotionOnOnSelectedSpeedUnitChanged;
            // Created before the position unit handler is attached, because that handler raises
            // notifications on this object.
            PositionUnitLabel = new StringUIData() { GetValueCallback = GetValueCallback };
            feMotion.OnSelectedPositionUnitChanged += OnFeMotionOnOnSelectedPositionUnitChanged;
        }

        /// <summary>
        /// Makes bindings re-read the label, which fetches the adapter's current position unit
        /// string through the getter below.
        /// </summary>
        private void OnFeMotionOnOnSelectedPositionUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged(nameof(PositionUnitLabel.Value));
        }

        /// <summary>
        /// Returns the adapter's current position unit text on every read, so the label never holds
        /// a stale copy.
        /// </summary>
        private void GetValueCallback(GetValue data)
        {
            data.OverrideReturnValue(FeMotion.SelectedPositionUnitString);
        }

        /// <summary>
        /// Each image getter picks again from MotionIsLinear once its binding re-reads after these
        /// notifications.
        /// </summary>
        private void OnFeMotionOnOnSelectedSpeedUnitChanged(object sender)
        {
            ImgPlausiPulse1Sensor.OnPropertyChanged(nameof(ImgPlausiPulse1Sensor.Value));
            ImgPlausiPulse1SensorToolTip.OnPropertyChanged(nameof(ImgPlausiPulse1SensorToolTip.Value));
            ImgPlausiPulse2Sensors.OnPropertyChanged(nameof(ImgPlausiPulse2Sensors.Value));
            ImgPlausiPulse2SensorsToolTip.OnPropertyChanged(nameof(ImgPlausiPulse2SensorsToolTip.Value));
            ImgCamSettings.OnPropertyChanged(nameof(ImgCamSettings.Value));
            ImgCamSettingsToolTip.OnPropertyChanged(nameof(ImgCamSettingsToolTip.Value));
        }

        /// <summary>
        /// Each of the six image getters has this shape: a linear resource when MotionIsLinear is
        /// true, otherwise the rotatory one. The resource is converted with ToBitmapSource on every
        /// read.
        /// </summary>
        private void GetImgCamSettingsToolTip(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.PpmLinearCamParam_ToolTip.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.PpmRotatoryCamParam_ToolTip.ToBitmapSource());
            }
        }

        private void GetImgCamSettings(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.PpmLinearCamParam.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.PpmRotatoryCamParam.ToBitmapSource());
            }
        }

        private void GetImgPlausiPulse2SensorsToolTip(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.lochgitter_2Sensoren.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.Speichenrad_2Sensoren.ToBitmapSource());
            }
        }

        private void GetImgPlausiPulses2Sensors(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.lochgitter_2Sensoren_small.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.Speichenrad_2Sensoren_small.ToBitmapSource());
            }
        }

        private void GetImgPlausiPulse1SensorToolTip(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.lochgitter_1Sensor.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.Speichenrad_1Sensor.ToBitmapSource());
            }
        }

        private void GetImgPlausiPulse1Sensor(GetValue data)
        {
            if (FeMotion.MotionIsLinear)
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.lochgitter_1Sensor_small.ToBitmapSource());
            }
            else
            {
                data.OverrideReturnValue(value: PpmResourcePackage.Resources.Bin.Speichenrad_1Sensor_small.ToBitmapSource());
            }
        }


        /// <summary>
        /// Convert.ToUInt16 throws OverflowException for values outside 0 to 65535. In that case
        /// neither the parameter write nor CommitValue happens.
        /// </summary>
        private void SetPulse2Offset(SetValue data)
        {
            ushort value = Convert.ToUInt16(data.NewValue);
            _fe.Pulse2PositionOffset.Value = value;
            data.CommitValue();
        }

        private void GetPulse2Offset(GetValue data)
        {
            data.OverrideReturnValue(_fe.Pulse2PositionOffset.Value);
        }

        /// <summary>
        /// Same pattern as the other uint setters: convert, write the FE parameter, then commit. A
        /// value that is negative or above uint.MaxValue throws during conversion before anything
        /// changes.
        /// </summary>
        private void SetMinPostionChangeAfterEdge(SetValue data)
        {
            uint value = Convert.ToUInt32(data.NewValue);
            _fe.MinPositionChangeAfterEdge.Value = value;
            data.CommitValue();
        }

        private void GetMinPostionChangeAfterEdge(GetValue data)
        {
            data.OverrideReturnValue(_fe.MinPositionChangeAfterEdge.Value);
        }

        private void SetCamTolerance(SetValue data)
        {
            uint value = Convert.ToUInt32(data.NewValue);
            _fe.EdgeTolerance.Value = value;
            data.CommitValue();
        }

        private void GetCamTolerance(GetValue data)
        {
            data.OverrideReturnValue(_fe.EdgeTolerance.Value);
        }

        private void SetCamInterval(SetValue data)
        {
            uint value = Convert.ToUInt32(data.NewValue);
            _fe.PulseInterval.Value = value;
            data.CommitValue();
        }

        private void GetCamInterval(GetValue data)
        {
            data.OverrideReturnValue(_fe.PulseInterval.Value);
        }

        private void SetCamWidth(SetValue data)
        {
            uint value = Convert.ToUInt32(data.NewValue);
            _fe.PulseWidth.Value = value;
            data.CommitValue();
        }

        private void GetCamWidth(GetValue data)
        {
            data.OverrideReturnValue(_fe.PulseWidth.Value);
        }

        #region PlausiPulse2Inverted

        /// <summary>
        /// Writes the inversion both to the FE bit field and to function block input 2, so the two
        /// stay in agreement. The getter reads only the bit field.
        /// </summary>
        private void SetPlausiPulse2Inverted(SetValue data)
        {
            var isInverted = Convert.ToBoolean(data.NewValue);
            _fe.ParamBitField.InputPlausiPulse2Inv.Value = isInverted ? NfppmParamBitFieldInputPlausiPulse2InvValues.Inverted : NfppmParamBitFieldInputPlausiPulse2InvValues.NotInverted;
            _feInOutParam.Inputs[2].IsInverted = isInverted;
            data.CommitValue();
        }

        private void GetPlausiPulse2Inverted(GetValue data)
        {
            data.OverrideReturnValue(_fe.ParamBitField.InputPlausiPulse2Inv.Value == NfppmParamBitFieldInputPlausiPulse2InvValues.Inverted);
        }

        #endregion

        #region PlausiPulse1Inverted

        /// <summary>
        /// Mirrors SetPlausiPulse2Inverted, but for input 1 and the pulse 1 bit field.
        /// </summary>
        private void SetPlausiPulse1Inverted(SetValue data)
        {
            var isInverted = Convert.ToBoolean(data.NewValue);
            _fe.ParamBitField.InputPlausiPulse1Inv.Value = isInverted ? NfppmParamBitFieldInputPlausiPulse1InvValues.Inverted : NfppmParamBitFieldInputPlausiPulse1InvValues.NotInverted;
            _feInOutParam.Inputs[1].IsInverted = isInverted;
            data.CommitValue();
        }

        private void GetPlausiPulse1Inverted(GetValue data)
        {
            data.OverrideReturnValue(_fe.ParamBitField.InputPlausiPulse1Inv.Value == NfppmParamBitFieldInputPlausiPulse1InvValues.Inverted);
        }

        #endregion

        #region PlausiPulse2

        /// <summary>
        /// Turning pulse 2 on or off updates both the Used bit and whether input 2 is activated.
        /// The converted boolean is passed to CommitValue explicitly.
        /// </summary>
        private void SetPlausiPulse2(SetValue data)
        {
            var isActive = Convert.ToBoolean(data.NewValue);
            _fe.ParamBitField.InputPlausiPulse2Used.Value = isActive
                ? NfppmParamBitFieldInputPlausiPulse2UsedValues.Used
                : NfppmParamBitFieldInputPlausiPulse2UsedValues.NotUsed;
            _feInOutParam.Inputs[2].Activated = isActive;
            data.CommitValue(isActive);
        }

        /// <summary>
        /// Reports true only when the bit field holds Used; any other value reads as disabled.
        /// </summary>
        private void GetPlausiPulse2(GetValue data)
        {
            data.OverrideReturnValue(_fe.ParamBitField.InputPlausiPulse2Used.Value == NfppmParamBitFieldInputPlausiPulse2UsedValues.Used);
        }

        #endregion PlausiPulse2

        #region MaxTimeNextEdge

        /// <summary>
        /// Converts to uint and writes the FE parameter; GetMaxTimeNextEdge reads it straight back
        /// from there.
        /// </summary>
        private void SetMaxTimeNextEdge(SetValue data)
        {
            uint value = Convert.ToUInt32(data.NewValue);
            _fe.MaxTimeUntilNextEdge.Value = value;
        }

        private void GetMaxTimeNextEdge(GetValue data)
        {
            data.OverrideReturnValue(_fe.MaxTimeUntilNextEdge.Value);
        }

        #endregion MaxTimeNextEdge

        #region Properties


        public IUIData MaxTimeNextEdge { get; private set; }
        public IUIData MachineCanMove2Ways { get; private set; }
        public IUIData DirectionDetectionIsNeeded { get; private set; }
        /// <summary>
        /// These properties are exposed through the IUIData interface, except where a concrete type
        /// is declared as here and for Pulse2Offset and MinPostionChangeAfterEdge.
        /// </summary>
        public ChoiceUIData<bool> InputPlausiPulse2Enabled { get; private set; }
        public IUIData PlausiPulse1Inverted { get; private set; }
        public IUIData PlausiPulse2Inverted { get; private set; }

        public IUIData CamWidth { get; private set; }
        public IUIData CamInterval { get; private set; }
        public IUIData CamTolerance { get; private set; }
        public NumericUIData<ushort> Pulse2Offset { get; private set; }
        public NumericUIData<uint> MinPostionChangeAfterEdge { get; private set; }

        public UIData<BitmapSource> ImgPlausiPulse1Sensor { get; private set; }
        public UIData<BitmapSource> ImgPlausiPulse1SensorToolTip { get; private set; }
        public UIData<BitmapSource> ImgPlausiPulse2Sensors { get; private set; }
        public UIData<BitmapSource> ImgPlausiPulse2SensorsToolTip { get; private set; }
        public UIData<BitmapSource> ImgCamSettings { get; private set; }
        public UIData<BitmapSource> ImgCamSettingsToolTip { get; private set; }

        public UIData<string> PositionUnitLabel { get; private set; }

        #endregion Properties

        /// <summary>
        /// Removes the two handlers attached in the constructor; until then the adapter keeps a
        /// reference to this object through its events.
        /// </summary>
        public void Dispose()
        {
            FeMotion.OnSelectedSpeedUnitChanged -= OnFeMotionOnOnSelectedSpeedUnitChanged;
            FeMotion.OnSelectedPositionUnitChanged -= OnFeMotionOnOnSelectedPositionUnitChanged;
        }
    }
}
