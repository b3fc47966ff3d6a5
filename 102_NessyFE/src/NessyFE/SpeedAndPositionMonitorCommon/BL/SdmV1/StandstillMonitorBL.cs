/*
 * Holds the logic behind the standstill monitor settings: it binds the acceptance time straight to
 * UI data and builds three items around the single StandstillPosTolerance parameter.
 * StandstillPosWindow edits the tolerance in the selected position unit, BaseStandstillPosWindow
 * shows it read-only through a separate adapter built from the linear or rotary kind of the
 * selected position with a default SpeedPositionSync, and WithStandstillPosWindow is a checkbox
 * that is true exactly when the tolerance is non-zero. Getters convert the parameter on each read
 * instead of caching, so a refresh is only a PropertyChanged("Value"). Parameter changes and
 * position-unit changes both trigger these refreshes; unit changes also rewrite the labels.
 */
using System;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SpeedDirMon;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1
{
    public class StandstillMonitorBL : IStandstillMonitorBL, IDisposable
    {
        private readonly SdmFE _fe;

        private readonly FEToUIDataBinding _acceptanceTime;

        public StandstillMonitorBL(SdmFE fe)
        {
            if (fe == null)
                throw new ArgumentNullException("fe");

            _fe = fe;

            // This adapter lives as long as the object, is used for every conversion in the
            // selected unit, and is disposed in Dispose.
            _motionAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);
            _motionAdapter.OnSelectedPositionUnitChanged += MotionAdapterOnOnSelectedPositionUnitChanged;

            _acceptanceTime = FEToUIDataBinder.BindToUIData(_fe.AcceptanceTime);

            AcceptanceTime.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            AcceptanceTime.Interval = 4;


            // Value and DefaultValue start as raw normalized numbers; the get callback replaces
            // what the UI reads with the converted value.
            StandstillPosWindow = new NumericUIData<double>
            {
                DefaultValue = _fe.StandstillPosTolerance.DefaultValue, 
                Value = _fe.StandstillPosTolerance.Value,
                SetValueCallback = SetStandstillPosTolerance,
                GetValueCallback = GetStandstillPosTolerance
            };


            // Display only: the set callback rejects edits and the getter recomputes from the
            // parameter.
            BaseStandstillPosWindow = new NumericUIData<double>
            {
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseStandstillPosTolerance,
                IsReadOnly = true
            };

            // Derived from the tolerance, so a tolerance of 0 shows the checkbox cleared and any
            // other value shows it set.
            WithStandstillPosWindow = new UIData<bool>
            {
                Value = _fe.StandstillPosTolerance.Value != 0,
                DefaultValue = _fe.StandstillPosTolerance.DefaultValue != 0,
                SetValueCallback = SetWithStandstillPosWindow,
                GetValueCallback = GetWithStandstillPosWindow
            };

            // Any change to the tolerance, from this class or elsewhere, refreshes all three
            // items.
            _fe.StandstillPosTolerance.ValueChanged += OnStandstillPosToleranceOnValueChanged;

            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();

            // Runs last because it needs the StandstillPosWindow item created above.
            _motionAdapter.AutoAdjustPositionMinMaxValues(StandstillPosWindow, _fe.StandstillPosTolerance);
        }

        public void Dispose()
        {
            _motionAdapter.OnSelectedPositionUnitChanged -= MotionAdapterOnOnSelectedPositionUnitChanged;

            _fe.StandstillPosTolerance.ValueChanged -= OnStandstillPosToleranceOnValueChanged;

            _motionAdapter.Dispose();
            _acceptanceTime.Dispose();

            GC.SuppressFinalize(this);
        }

        private void OnStandstillPosToleranceOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            WithStandstillPosWindow.OnPropertyChanged("Value");
            StandstillPosWindow.OnPropertyChanged("Value");
            BaseStandstillPosWindow.OnPropertyChanged("Value");
        }

        #region SelectedPositionUnitChanged

        private void MotionAdapterOnOnSelectedPositionUnitChanged(object sender)
        {
            PositionUnitChanged();
        }

        /// <summary>
        /// Labels and both converted values depend on the unit; the checkbox does not, since it
        /// tests the raw value against zero.
        /// </summary>
        private void PositionUnitChanged()
        {
            UpdateStandstillPosWindowLabel();
            UpdateBaseStandstillPosWindowLabel();

            BaseStandstillPosWindow.OnPropertyChanged("Value");
            StandstillPosWindow.OnPropertyChanged("Value");
        }

        #endregion

        #region AcceptanceTime

        public NumericUIData<byte> AcceptanceTime
        {
            get { return (NumericUIData<byte>) _acceptanceTime.UIData; }
        }

        #endregion

        #region BaseStandstillPosWindow

        private readonly MotionUiParameterAdapter _motionAdapter;

        public NumericUIData<double> BaseStandstillPosWindow { get; private set; }


        private void GetBaseStandstillPosTolerance(GetValue data)
        {
            // A temporary adapter is created and disposed on each read, so it always follows the
            // currently selected position's kind.
            using (var motionAdapter = new MotionUiParameterAdapter(_motionAdapter.IsPositionLinear(_motionAdapter.SelectedPosition), default(SpeedPositionSync)))
            {
                var retValue = motionAdapter.FromNormalizedPositionValue(_fe.StandstillPosTolerance.Value);
                data.OverrideReturnValue(retValue);
            }
        }

        private void UpdateBaseStandstillPosWindowLabel()
        {
            using (var motionAdapter = new MotionUiParameterAdapter(_motionAdapter.IsPositionLinear(_motionAdapter.SelectedPosition), default(SpeedPositionSync)))
            {
                BaseStandstillPosWindow.Label = motionAdapter.SelectedPositionUnitString;
            }
        }

        #endregion

        #region StandstillPosWindow

        public NumericUIData<double> StandstillPosWindow { get; private set; }

        private void SetStandstillPosTolerance(SetValue data)
        {
            // Converts the entered value from the selected unit into the normalized parameter
            // through the shared adapter.
            UiValueToParameterConverter.SetPositionValue(_fe.StandstillPosTolerance, data,_motionAdapter);

            // If the stored result is 0, for example after entering 0, the checkbox is cleared to
            // match.
            if (_fe.StandstillPosTolerance.Value == 0)
                WithStandstillPosWindow.Value = false;

            BaseStandstillPosWindow.OnPropertyChanged("Value");
            WithStandstillPosWindow.OnPropertyChanged("Value");
        }

        private void GetStandstillPosTolerance(GetValue data)
        {
            double retValue = _motionAdapter.FromNormalizedPositionValue(_fe.StandstillPosTolerance.Value);
            data.OverrideReturnValue(retValue);
        }

        private void UpdateStandstillPosWindowLabel()
        {
            StandstillPosWindow.Label = _motionAdapter.SelectedPositionUnitString;
        }

        #endregion

        #region WithStandstillPosWindow

        public UIData<bool> WithStandstillPosWindow { get; private set; }

        private void GetWithStandstillPosWindow(GetValue data)
        {
            data.OverrideReturnValue(_fe.StandstillPosTolerance.Value != 0);
        }

        private void SetWithStandstillPosWindow(SetValue data)
        {
            // NewValue must be a bool, as sent by the checkbox.
            var value = (bool) data.NewValue;

            using (var motionAdapter = new MotionUiParameterAdapter(_motionAdapter.IsPositionLinear(_motionAdapter.SelectedPosition), default(SpeedPositionSync)))
            {
                // The normalized, rounded equivalent of one unit in the temporary adapter's unit,
                // used as the tolerance when the window is switched on.
                var defaultVal = motionAdapter.ToNormalizedRoundedPositionValue(1);
                if (data.NewValue == data.OldValue)
                {
                    // If clicked on the activation checkbox the first time this function will be called twice!?  
                    // Therefore abort if nothing changed to avoid recalculating the old value.
                    return;
                }

                // Checking stores that one-unit value and unchecking stores 0, which in turn turns
                // the checkbox getter false.
                _fe.StandstillPosTolerance.Value = (uint) (value ? defaultVal : 0);
            }
            // Committed only after the parameter is written, and skipped by the early return when
            // nothing changed.
            data.CommitValue();

            // The two numeric items are refreshed because their converted values follow the new
            // tolerance.
            StandstillPosWindow.OnPropertyChanged("Value");
            BaseStandstillPosWindow.OnPropertyChanged("Value");
        }

        #endregion
    }
}
