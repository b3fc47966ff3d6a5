/*
 * Exposes the element's relative position drift time as bindable UI values, using get and set
 * callbacks on the element's parameters. A drift time of 0 means disabled; enabling restores the
 * parameter's DefaultValue. The editable minimum is 1 while enabled and 0 while disabled. The
 * constructor subscribes to ValueChanged on the check mode and the drift time so bindings refresh
 * on outside changes. Dispose must be called to remove those handlers from the element.
 */
using System;
using System.Windows.Media;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFE.PositionCrossCheck.Properties;
using Dorreren.FE.Interfaces;

namespace NessyFE.PositionCrossCheck.BL
{
    internal sealed class RelativePosSettingsBL : IDisposable
    {
        private readonly NFpccFE _fe;

        #region properties

        public NumericUIData<UInt32> DriftTime { get; private set; }
        public UIData<Boolean> DriftTimeEnabled { get; private set; }
        public UIData<Boolean> ParameterDeactivated { get; private set; }
        public UIData<ImageSource> ImgDriftTime { get; private set; }
        public UIData<ImageSource> ImgDriftTime_Large { get; private set; }

        #endregion properties

        public RelativePosSettingsBL(NFpccFE fe)
        {
            _fe = fe;

            // The parameter's MinValue set here is overwritten right away by
            // UpdateDriftTimeMinValue.
            DriftTime = new NumericUIData<UInt32>
            {
                MinValue = this._fe.RelativePositionDriftTime.MinValue,
                MaxValue = this._fe.RelativePositionDriftTime.MaxValue,
                GetValueCallback = GetDriftTime,
                SetValueCallback = SetDriftTime
            };

            DriftTimeEnabled = new UIData<Boolean>
            {
                GetValueCallback = GetDriftTimeEnabled,
                SetValueCallback = SetDriftTimeEnabled
            };

            ParameterDeactivated = new UIData<Boolean>
            {
                GetValueCallback = GetParameterDeactivated
            };

            ImgDriftTime = new UIData<ImageSource>
            {
                GetValueCallback = GetImgDriftTime
            };

            ImgDriftTime_Large = new UIData<ImageSource>
            {
                GetValueCallback = GetImgDriftTime_Large
            };

            // Must run after DriftTimeEnabled is created, because it reads DriftTimeEnabled.Value.
            UpdateDriftTimeMinValue();
            _fe.CheckMode.CheckMode.ValueChanged += CheckMode_ValueChanged;
            _fe.RelativePositionDriftTime.ValueChanged += RelativePositionDriftTime_ValueChanged;
        }

        public void Dispose()
        {
            _fe.CheckMode.CheckMode.ValueChanged -= CheckMode_ValueChanged;
            _fe.RelativePositionDriftTime.ValueChanged -= RelativePositionDriftTime_ValueChanged;
        }

        private void GetDriftTime(GetValue data)
        {
            var driftTime = Convert.ToUInt16(_fe.RelativePositionDriftTime.Value);
            data.OverrideReturnValue(driftTime);
        }

        private void GetParameterDeactivated(GetValue data)
        {
            // True only while the check mode is Disabled; other modes leave the drift time
            // editable.
            data.OverrideReturnValue(_fe.CheckMode.CheckMode.Value == NFpccCheckModeCheckModeValues.Disabled);
        }

        private void GetDriftTimeEnabled(GetValue data)
        {
            // Zero is the disabled state, so any value of 1 or more reads as enabled.
            data.OverrideReturnValue(_fe.RelativePositionDriftTime.Value > 0);
        }

        private void GetImgDriftTime(GetValue data)
        {
            // Chosen from DriftTimeEnabled, so the image follows the drift time crossing zero.
            data.OverrideReturnValue(DriftTimeEnabled.Value
                ? PccResourcePackage.Resources.Bin.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Small.ToBitmapSource()
                : PccResourcePackage.Resources.Bin.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Small.ToBitmapSource());
        }

        private void GetImgDriftTime_Large(GetValue data)
        {
            data.OverrideReturnValue(DriftTimeEnabled.Value
                ? PccResourcePackage.Resources.Bin.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Enabled_Large.ToBitmapSource()
                : PccResourcePackage.Resources.Bin.NF03003_V1_PositionCrossCheck_Parameter_DriftTime_Disabled_Large.ToBitmapSource());
        }

        private void RelativePositionDriftTime_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Drift time changes come from outside this class as well, so the bound values are
            // refreshed here.
            UpdateDriftTimeMinValue();
            // Every bound value is notified, since the enabled flag, images and minimum all derive
            // from the drift time.
            DriftTime.OnPropertyChanged("Value");
            DriftTimeEnabled.OnPropertyChanged("Value");
            ImgDriftTime.OnPropertyChanged("Value");
            ImgDriftTime_Large.OnPropertyChanged("Value");
            ParameterDeactivated.OnPropertyChanged("Value");
        }

        private void CheckMode_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ParameterDeactivated.OnPropertyChanged("Value");
        }

        private void SetDriftTime(SetValue data)
        {
            // Values outside the parameter's own MinValue and MaxValue are dropped without
            // CommitValue, so the new value is not committed. This range check uses the
            // parameter's limits, not DriftTime.MinValue.
            var val = Convert.ToByte(data.NewValue);
            if (val < _fe.RelativePositionDriftTime.MinValue || val > _fe.RelativePositionDriftTime.MaxValue)
            {
                return;
            }

            _fe.RelativePositionDriftTime.Value = val;
            data.CommitValue();
        }


        private void SetDriftTimeEnabled(SetValue data)
        {
            var disabled = !Convert.ToBoolean(data.NewValue);
            // Unchecking stores 0. Checking stores DefaultValue, which is 60 after
            // LoadFunctionElementDefaults.
            _fe.RelativePositionDriftTime.Value = disabled ? (byte)0 : _fe.RelativePositionDriftTime.DefaultValue;
            // Runs after the new value is stored. For example, enabling sets 60, DriftTimeEnabled
            // reads true, and the minimum becomes 1.
            UpdateDriftTimeMinValue();
            data.CommitValue();
            DriftTime.OnPropertyChanged("Value");
            ImgDriftTime.OnPropertyChanged("Value");
            ImgDriftTime_Large.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Keeps zero out of the editable range while enabled, so typing 0 cannot silently disable
        /// the drift time. Disabled gives a minimum of 0 to match the stored 0.
        /// </summary>
        private void UpdateDriftTimeMinValue()
        {
            if (DriftTimeEnabled.Value)
            {
                DriftTime.MinValue = 1;
            }
            else
            {
                DriftTime.MinValue = 0;
            }
        }
    }
}
