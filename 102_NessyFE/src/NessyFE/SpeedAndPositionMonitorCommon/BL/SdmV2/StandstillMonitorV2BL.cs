/*
 * Exposes the standstill-monitoring parameters of an Nfsdmv2FE as bindable UI data objects whose
 * get and set callbacks read and write the FE parameters directly, so the FE stays the single
 * source of truth. FE ValueChanged events and the motion adapter's unit-change event are turned
 * into "Value" property notifications so bound views re-read. Position tolerances are converted
 * between the normalized parameter value and display units: the editable window uses the extended
 * adapter's selected unit, and the read-only base window uses a temporary adapter built only from
 * the selected position's linearity. Dispose detaches every handler the constructor attaches, then
 * disposes the adapter and the acceptance-time binding.
 */
using System;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedDirMonV2;
using GetValueCallback = lib.WpfExtensions.Core.Data.GetValueCallback;
using SetValueCallback = lib.WpfExtensions.Core.Data.SetValueCallback;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2
{
    public class StandstillMonitorV2BL : IStandstillMonitorBL, IDisposable
    {
        private readonly Nfsdmv2FE _fe;
        private readonly FEToUIDataBinding _acceptanceTime;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;

        public StandstillMonitorV2BL( Nfsdmv2FE fe )
        {
            if (fe == null)
            {
                throw new ArgumentNullException( nameof( fe ) );
            }

            _fe = fe;

            // Speed and position are not synchronized for this monitor (SpeedPositionSync.None).
            _motionAdapter = new ExtendedMotionUiParameterAdapter( _fe.MotionUI, _fe.InMotion1, SpeedPositionSync.None );
            _motionAdapter.OnSelectedPositionUnitChanged += MotionAdapterOnOnSelectedPositionUnitChanged;

            // The binding owns this UI data object, and the AcceptanceTime property casts it back
            // to NumericUIData<byte>, so the type argument here must stay byte.
            _acceptanceTime = FEToUIDataBinder.BindToUIData<byte>( _fe.StandstillSpeedAcceptanceTime, null, null );
            NumericUIData<byte> acceptanceTimeData = AcceptanceTime;
            acceptanceTimeData.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            acceptanceTimeData.Interval = 4;

            // The initial Value and DefaultValue are raw normalized parameter values, but reads go
            // through GetStandstillPosTolerance, which converts them to the selected unit.
            StandstillPosWindow = new NumericUIData<double>
            {
                DefaultValue = _fe.StandstillPosTolerance.DefaultValue,
                Value = _fe.StandstillPosTolerance.Value,
                SetValueCallback = SetStandstillPosTolerance,
                GetValueCallback = GetStandstillPosTolerance
            };

            // Edits are rejected, so the value is only ever derived from StandstillPosTolerance.
            BaseStandstillPosWindow = new NumericUIData<double>
            {
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseStandstillPosTolerance,
                IsReadOnly = true
            };

            WithStandstillPosWindow = new UIData<bool>
            {
                Value = _fe.StandstillPositionMonitoringEna.Value,
                DefaultValue = _fe.StandstillPositionMonitoringEna.DefaultValue,
                SetValueCallback = SetWithStandstillPosWindow,
                GetValueCallback = GetWithStandstillPosWindow
            };

            // Each of the three position-related UI objects re-reads from the FE when the
            // tolerance changes, including when it is written by SetWithStandstillPosWindow.
            _fe.StandstillPosTolerance.ValueChanged += OnStandstillPosToleranceOnValueChanged;

            // No Value is set, because the getter always returns the FE flag.
            WithStandstillSpeed = new UIData<bool>
            {
                DefaultValue = _fe.StandstillSpeedMonitoringEna.DefaultValue,
                GetValueCallback = GetWithStandstillSpeed,
                SetValueCallback = SetWithStandstillSpeed
            };
            _fe.StandstillSpeedMonitoringEna.ValueChanged += OnStandstillSpeedMonitoringEnaOnValueChanged;
            _fe.StandstillSpeedAcceptanceTime.ValueChanged += OnStandstillSpeedAcceptanceTimeOnValueChanged;

            // The labels can only be set once both window objects exist, and before the first
            // unit-change event can arrive.
            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();
            _motionAdapter.AutoAdjustPositionMinMaxValues( StandstillPosWindow, _fe.StandstillPosTolerance, true, true, true, true );
        }

        /// <summary>
        /// The FE parameters and the adapter hold references to these handlers, so they must be
        /// detached before the adapter and the binding are disposed.
        /// </summary>
        public void Dispose()
        {
            _fe.StandstillSpeedMonitoringEna.ValueChanged -= OnStandstillSpeedMonitoringEnaOnValueChanged;
            _fe.StandstillSpeedAcceptanceTime.ValueChanged -= OnStandstillSpeedAcceptanceTimeOnValueChanged;
            _motionAdapter.OnSelectedPositionUnitChanged -= MotionAdapterOnOnSelectedPositionUnitChanged;

            _fe.StandstillPosTolerance.ValueChanged -= OnStandstillPosToleranceOnValueChanged;

            _motionAdapter.Dispose();
            _acceptanceTime.Dispose();
            GC.SuppressFinalize( this );
        }

        private void OnStandstillSpeedAcceptanceTimeOnValueChanged( object sender, ValueChangedEventArgs args ) { AcceptanceTime.OnPropertyChanged("Value"); }

        private void OnStandstillSpeedMonitoringEnaOnValueChanged( object sender, ValueChangedEventArgs args ) { WithStandstillSpeed.OnPropertyChanged( "Value" ); }

        /// <summary>
        /// Enabling restores the speed limit and acceptance time to their defaults, and disabling
        /// zeroes both. For example, turning monitoring off and back on discards any custom limit.
        /// Convert.ToBoolean also accepts non-bool inputs such as the string "True".
        /// </summary>
        private void SetWithStandstillSpeed( SetValue data )
        {
            bool activate = Convert.ToBoolean( data.NewValue );

            _fe.StandstillSpeedMonitoringEna.Value = activate;
            _fe.StandstillSpeedLimit.Value = (ushort) ( activate ? _fe.StandstillSpeedLimit.DefaultValue : 0 );
            _fe.StandstillSpeedAcceptanceTime.Value = (byte) ( activate ? _fe.StandstillSpeedAcceptanceTime.DefaultValue : 0 );

            data.CommitValue();
        }

        private void GetWithStandstillSpeed( GetValue data ) { data.OverrideReturnValue( _fe.StandstillSpeedMonitoringEna.Value ); }

        private void OnStandstillPosToleranceOnValueChanged( object sender, ValueChangedEventArgs e )
        {
            WithStandstillPosWindow.OnPropertyChanged( "Value" );
            StandstillPosWindow.OnPropertyChanged( "Value" );
            BaseStandstillPosWindow.OnPropertyChanged( "Value" );
        }

        private void MotionAdapterOnOnSelectedPositionUnitChanged( object sender ) { PositionUnitChanged(); }

        /// <summary>
        /// Switching units changes both the conversion and the unit text, so both labels are
        /// refreshed before the values are re-read.
        /// </summary>
        private void PositionUnitChanged()
        {
            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();
            BaseStandstillPosWindow.OnPropertyChanged( "Value" );
            StandstillPosWindow.OnPropertyChanged( "Value" );
        }

        public NumericUIData<byte> AcceptanceTime { get { return (NumericUIData<byte>) _acceptanceTime.UIData; } }

        public NumericUIData<double> StandstillPosWindow { get; private set; }
        public NumericUIData<double> BaseStandstillPosWindow { get; private set; }
        public UIData<bool> WithStandstillPosWindow { get; private set; }
        public UIData<bool> WithStandstillSpeed { get; private set; }

        /// <summary>
        /// A fresh adapter created only from the linear/rotary flag shows the tolerance in that
        /// adapter's own unit, independent of the extended adapter's selected unit.
        /// UpdateBaseStandstillPosWindowLabel builds the same kind of adapter, so the label and the
        /// value agree.
        /// </summary>
        private void GetBaseStandstillPosTolerance( GetValue data )
        {
            using (var sdmAdapter = new MotionUiParameterAdapter( _motionAdapter.IsPositionLinear( _motionAdapter.SelectedPosition ), SpeedPositionSync.None ))
            {
                double value = sdmAdapter.FromNormalizedPositionValue( _fe.StandstillPosTolerance.Value );
                data.OverrideReturnValue( value );
            }
        }

        private void UpdateBaseStandstillPosWindowLabel()
        {
            using (var sdmAdapter = new MotionUiParameterAdapter( _motionAdapter.IsPositionLinear( _motionAdapter.SelectedPosition ), SpeedPositionSync.None ))
            {
                BaseStandstillPosWindow.Label = sdmAdapter.SelectedPositionUnitString;
            }
        }

        /// <summary>
        /// The converter writes the parameter from the UI value through the extended adapter. The
        /// base window is then notified because it displays the same parameter in another unit.
        /// </summary>
        private void SetStandstillPosTolerance( SetValue data )
        {
            UiValueToParameterConverter.SetPositionValue<uint>( _fe.StandstillPosTolerance, data, _motionAdapter );
            BaseStandstillPosWindow.OnPropertyChanged( "Value" );
        }

        private void GetStandstillPosTolerance( GetValue data )
        {
            double value = _motionAdapter.FromNormalizedPositionValue( _fe.StandstillPosTolerance.Value );
            data.OverrideReturnValue( value );
        }

        private void UpdateStandstillPosWindowLabel() { StandstillPosWindow.Label = _motionAdapter.SelectedPositionUnitString; }

        private void GetWithStandstillPosWindow( GetValue data ) { data.OverrideReturnValue( _fe.StandstillPositionMonitoringEna.Value ); }

        /// <summary>
        /// The (bool) cast throws InvalidCastException unless NewValue is a boxed bool, unlike the
        /// speed setter's Convert.ToBoolean.
        /// </summary>
        private void SetWithStandstillPosWindow( SetValue data )
        {
            bool activate = (bool) data.NewValue;

            // The enable flag is written before the equality check, so it is set even when the
            // early return below skips the commit.
            _fe.StandstillPositionMonitoringEna.Value = activate;

            using (var sdmAdapter = new MotionUiParameterAdapter( _motionAdapter.IsPositionLinear( _motionAdapter.SelectedPosition ), SpeedPositionSync.None ))
            {
                // This is one display unit of the temporary adapter, normalized and rounded. On
                // enable it becomes the tolerance; on disable the tolerance becomes 0.
                long value = sdmAdapter.ToNormalizedRoundedPositionValue( 1 );
                // If the value did not change, the method returns without touching the tolerance
                // or committing, so an existing custom tolerance is kept.
                if (Equals( data.NewValue, data.OldValue ))
                {
                    return;
                }

                _fe.StandstillPosTolerance.Value = (uint) ( activate ? value : 0 );
            }

            // The value is committed only after the tolerance is written, and then both numeric
            // windows are told to re-read it.
            data.CommitValue();
            StandstillPosWindow.OnPropertyChanged( "Value" );
            BaseStandstillPosWindow.OnPropertyChanged( "Value" );
        }
    }
}
