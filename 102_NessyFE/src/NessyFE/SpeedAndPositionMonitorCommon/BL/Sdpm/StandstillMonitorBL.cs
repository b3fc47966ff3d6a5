/*
 * Exposes the standstill monitoring settings of an NfsdpmFE as bindable UI data objects. The
 * position window is converted between the normalized parameter value and the display unit chosen
 * through a motion adapter. The constructor builds the UI objects, whose get and set callbacks
 * read and write the FE parameters directly. It then subscribes to FE value changes and to
 * position unit changes so that each UI object raises a property change when its backing data
 * changes. Switching position or speed monitoring on or off also resets dependent parameters and
 * refreshes input/output visibility. Dispose detaches these handlers and disposes the adapter and
 * binding.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using NessyFE.SpeedDirPosMon;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    public class StandstillMonitorBL : IStandstillMonitorBL, IDisposable
    {
        /// <summary>
        /// Binding for the acceptance time parameter; this class owns it and disposes it in
        /// Dispose.
        /// </summary>
        private readonly Dorreren.FE.GenericUI.FEBinding.FEToUIDataBinding _acceptanceTime;
        private readonly NfsdpmFE _fe;
        /// <summary>
        /// Not null-checked; it is only passed on to SdpmInOutVisibility when a monitoring enable
        /// flag changes.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParam;
        /// <summary>
        /// Converts position values into the unit the user selected for motion and supplies that
        /// unit's label text.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;

        public StandstillMonitorBL(NfsdpmFE fe, IFunctionBlockInOutParamter inOutParam)
        {
            if (fe == null)
            {
                throw new ArgumentNullException(nameof(fe));
            }
            _fe = fe;
            _inOutParam = inOutParam;
            _motionAdapter = new ExtendedMotionUiParameterAdapter(
                _fe.MotionUI, _fe.InMotion1, SpeedPositionSync.UpdateBoth);

            _acceptanceTime =
                Dorreren.FE.GenericUI.FEBinding.FEToUIDataBinder.BindToUIData(_fe.StandstillSpeedAcceptanceTime,
                    null, null);
            // The binding is expected to produce NumericUIData<byte>; any other type makes this
            // cast throw InvalidCastException. The AcceptanceTime property relies on the same
            // cast.
            var acceptanceTimeUiData =
                (lib.WpfExtensions.Core.Data.NumericUIData<byte>) _acceptanceTime.UIData;
            acceptanceTimeUiData.Label = SdmResourcePackage.Resources.Strings.
                    cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            acceptanceTimeUiData.Interval = 4;

            StandstillPosWindow = new lib.WpfExtensions.Core.Data.NumericUIData<double>()
            {
                SetValueCallback = SetStandstillPosWindow,
                GetValueCallback = GetStandstillPosWindow
            };

            // Read-only mirror of the tolerance; DontAllowValueChangeCallback rejects edits, so
            // its value only changes when StandstillPosTolerance changes.
            BaseStandstillPosWindow = new lib.WpfExtensions.Core.Data.NumericUIData<double>()
            {
                SetValueCallback = lib.WpfExtensions.Core.Data.UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseStandstillPosWindow,
                IsReadOnly = true
            };

            WithStandstillPosWindow = new lib.WpfExtensions.Core.Data.UIData<bool>()
            {
                SetValueCallback = SetWithStandstillPosWindow,
                GetValueCallback = GetWithStandstillPosWindow
            };

            // Taking the default from the FE parameter keeps a UI reset consistent with the
            // parameter's own default.
            WithStandstillSpeed = new lib.WpfExtensions.Core.Data.UIData<bool>
            {
                GetValueCallback = GetWithStandstillSpeed,
                SetValueCallback = SetWithStandstillSpeed,
                DefaultValue = _fe.StandstillSpeedMonitoringEna.DefaultValue
            };

            _motionAdapter.OnSelectedPositionUnitChanged +=
                MotionAdapter_OnSelectedPositionUnitChanged;
            _fe.StandstillPosTolerance.ValueChanged +=
                StandstillPosTolerance_ValueChanged;
            _fe.StandstillSpeedMonitoringEna.ValueChanged +=
                StandstillSpeedMonitoringEna_ValueChanged;
            _fe.StandstillPositionMonitoringEna.ValueChanged +=
                StandstillPositionMonitoringEna_ValueChanged;

            // Labels must be set before the min/max adjustment so the window shows the current
            // unit from the first display.
            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();
            // special case where changing min/max value is required for this window
            _motionAdapter.AutoAdjustPositionMinMaxValues(
                StandstillPosWindow, _fe.StandstillPosTolerance, true, true, true, true);
        }

        public void Dispose()
        {
            _motionAdapter.OnSelectedPositionUnitChanged -=
                MotionAdapter_OnSelectedPositionUnitChanged;
            _fe.StandstillPosTolerance.ValueChanged -=
                StandstillPosTolerance_ValueChanged;
            _fe.StandstillSpeedMonitoringEna.ValueChanged -=
                StandstillSpeedMonitoringEna_ValueChanged;
            _fe.StandstillPositionMonitoringEna.ValueChanged -=
                StandstillPositionMonitoringEna_ValueChanged;

            // Handlers are removed first, so no event can reach the adapter or binding after they
            // are disposed.
            _motionAdapter.Dispose();
            _acceptanceTime.Dispose();
        }

        public lib.WpfExtensions.Core.Data.NumericUIData<byte> AcceptanceTime
        {
            get { return (lib.WpfExtensions.Core.Data.NumericUIData<byte>) (_acceptanceTime.UIData); }
        }

        public lib.WpfExtensions.Core.Data.NumericUIData<double> BaseStandstillPosWindow { get; private set; }

        /// <summary>
        /// Converts with a temporary adapter built only from whether the current selection is
        /// linear, not from _motionAdapter's selected unit. The adapter is disposed as soon as the
        /// value is read.
        /// </summary>
        private void GetBaseStandstillPosWindow(lib.WpfExtensions.Core.Data.GetValue data)
        {
            using (var adapter = new MotionUiParameterAdapter(
                _motionAdapter.IsPositionLinear(_motionAdapter.SelectedPosition),
                SpeedPositionSync.UpdateBoth))
            {
                var value = adapter.FromNormalizedPositionValue(_fe.StandstillPosTolerance.Value);
                data.OverrideReturnValue(value);
            }
        }

        private void UpdateBaseStandstillPosWindowLabel()
        {
            using (var adapter = new MotionUiParameterAdapter(
                _motionAdapter.IsPositionLinear(_motionAdapter.SelectedPosition),
                SpeedPositionSync.UpdateBoth))
            {
                BaseStandstillPosWindow.Label = adapter.SelectedPositionUnitString;
            }
        }

        /// <summary>
        /// A unit change alters both the label text and the converted numbers, so both windows
        /// update their labels and re-announce their values.
        /// </summary>
        private void MotionAdapter_OnSelectedPositionUnitChanged(object sender)
        {
            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();
            BaseStandstillPosWindow.OnPropertyChanged(nameof(BaseStandstillPosWindow.Value));
            StandstillPosWindow.OnPropertyChanged(nameof(StandstillPosWindow.Value));
        }

        /// <summary>
        /// Notifies every UI object derived from the tolerance so bound views re-read it, including
        /// changes not made through this class.
        /// </summary>
        private void StandstillPosTolerance_ValueChanged(object sender,
            Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            WithStandstillPosWindow.OnPropertyChanged(nameof(WithStandstillPosWindow.Value));
            StandstillPosWindow.OnPropertyChanged(nameof(StandstillPosWindow.Value));
            BaseStandstillPosWindow.OnPropertyChanged(nameof(BaseStandstillPosWindow.Value));
        }

        /// <summary>
        /// SetWithStandstillSpeed also rewrites the acceptance time, so its value is re-announced
        /// along with the checkbox before visibility is recalculated.
        /// </summary>
        private void StandstillSpeedMonitoringEna_ValueChanged(object sender,
            Dorreren.FE.Interfaces.ValueChangedEventArgs args)
        {
            WithStandstillSpeed.OnPropertyChanged(nameof(WithStandstillSpeed.Value));

            AcceptanceTime.OnPropertyChanged(nameof(AcceptanceTime.Value));

            SdpmInOutVisibility.UpdateStandstillVisibility(_fe, _inOutParam);
        }

        private void StandstillPositionMonitoringEna_ValueChanged(object sender,
            Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            SdpmInOutVisibility.UpdateStandstillVisibility(_fe, _inOutParam);
        }

        public lib.WpfExtensions.Core.Data.NumericUIData<double> StandstillPosWindow { get; private set; }

        /// <summary>
        /// Converts the UI value back to the normalized parameter through the selected unit. The
        /// read-only base window shows the same parameter, so it must be notified afterwards.
        /// </summary>
        private void SetStandstillPosWindow(lib.WpfExtensions.Core.Data.SetValue data)
        {
            Dorreren.FE.Common.BL.UiValueToParameterConverter.
                SetPositionValue(_fe.StandstillPosTolerance, data, _motionAdapter);

            // update connected output
            BaseStandstillPosWindow.OnPropertyChanged(nameof(BaseStandstillPosWindow.Value));
        }

        /// <summary>
        /// Recomputed on every read, so the value always reflects the current parameter and the
        /// current unit.
        /// </summary>
        private void GetStandstillPosWindow(lib.WpfExtensions.Core.Data.GetValue data)
        {
            var value = _motionAdapter.FromNormalizedPositionValue(_fe.StandstillPosTolerance.Value);
            data.OverrideReturnValue(value);
        }

        private void UpdateStandstillPosWindowLabel()
        {
            StandstillPosWindow.Label = _motionAdapter.SelectedPositionUnitString;
        }

        public lib.WpfExtensions.Core.Data.UIData<bool> WithStandstillPosWindow { get; private set; }

        private void SetWithStandstillPosWindow(lib.WpfExtensions.Core.Data.SetValue data)
        {
            // The cast runs before the equality check and throws if NewValue is not a bool.
            bool newData = (bool) data.NewValue;
            // Setting the same value again returns without committing and leaves the existing
            // tolerance unchanged.
            if (Equals(data.NewValue, data.OldValue))
            {
                return;
            }

            _fe.StandstillPositionMonitoringEna.Value = newData;

            if (newData == false)
            {
                // Disabling position monitoring clears the window to zero.
                _fe.StandstillPosTolerance.Value = 0;
            }
            else
            {
                // Enabling starts with a window of 1.0 in the currently selected unit, normalized
                // and rounded before it is stored as uint.
                var newWindow = _motionAdapter.ToNormalizedRoundedPositionValue(1.0);
                _fe.StandstillPosTolerance.Value = (uint)newWindow;
            }

            // The commit happens only after the FE parameters are written, and both window
            // displays are refreshed after that.
            data.CommitValue();
            StandstillPosWindow.OnPropertyChanged(nameof(StandstillPosWindow.Value));
            BaseStandstillPosWindow.OnPropertyChanged(nameof(BaseStandstillPosWindow.Value));
        }

        private void GetWithStandstillPosWindow(lib.WpfExtensions.Core.Data.GetValue data)
        {
            data.OverrideReturnValue(_fe.StandstillPositionMonitoringEna.Value);
        }

        public lib.WpfExtensions.Core.Data.UIData<bool> WithStandstillSpeed { get; private set; }

        private void SetWithStandstillSpeed(lib.WpfExtensions.Core.Data.SetValue data)
        {
            // Convert.ToBoolean accepts a bool, "True"/"False" strings or numbers, and returns
            // false for null.
            bool newValue = Convert.ToBoolean(data.NewValue);
            // Unlike the position setter, there is no equality check. Setting true again restores
            // SpeedLimit[0] and the acceptance time to their defaults.
            _fe.StandstillSpeedMonitoringEna.Value = newValue;
            // Enabling restores the first speed limit entry to its default, and disabling sets it
            // to zero. The acceptance time follows the same rule.
            _fe.SpeedLimit[0].Value = newValue ? _fe.SpeedLimit[0].DefaultValue : (ushort)0;
            _fe.StandstillSpeedAcceptanceTime.Value = newValue
                ? _fe.StandstillSpeedAcceptanceTime.DefaultValue
                : (byte)0;
            data.CommitValue();
        }

        private void GetWithStandstillSpeed(lib.WpfExtensions.Core.Data.GetValue data)
        {
            data.OverrideReturnValue(_fe.StandstillSpeedMonitoringEna.Value);
        }
    }
}
