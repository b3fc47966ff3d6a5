/*
 * Binds the position cross-check block's three tolerance levels and its warning level to UI
 * fields, converting between the block's normalized unsigned values and the motion adapter's
 * display units. Each level has a numeric field, and levels 2, 3 and the warning level also have
 * an enable checkbox. A checkbox holds no flag of its own: it reads as on while its parameter is
 * nonzero. Turning a checkbox on seeds the parameter with a nonzero value, turning it off writes
 * 0, and both also switch the matching input or output pin. The numeric getters run the
 * plausibility checks every time they are read. Any tolerance change re-raises all four numeric
 * values so that checks comparing two levels are evaluated again, and FooterNeedsUpdate is fired
 * for the footer.
 */
using System;
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.PositionCrossCheck.BL
{
    /// <summary>
    /// Contains position tolerance levels 1 - 3 and the warning level.
    /// </summary>
    internal class PositionTolerancesBL : IDisposable
    {
        private readonly NFpccFE _fe;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        public PositionTolerancesBL(NFpccFE fe, ExtendedMotionUiParameterAdapter feMotion, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _feMotion = feMotion;
            _tempInOuts = tempInOuts;

            PosTolerance1 = new NumericUIData<double>
            {
                GetValueCallback = GetPosTolerance1,
                SetValueCallback = SetPosTolerance1
            };

            PosTolerance2 = new NumericUIData<double>
            {
                GetValueCallback = GetPosTolerance2,
                SetValueCallback = SetPosTolerance2
            };

            PosTolerance3 = new NumericUIData<double>
            {
                GetValueCallback = GetPosTolerance3,
                SetValueCallback = SetPosTolerance3
            };

            PosTolerance2Enabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetPosTolerance2Enabled, 
                SetValueCallback = SetPosTolerance2Enabled
            };

            // Level 3 starts read-only when level 2 reads as off, which is when level 2's
            // parameter is 0.
            PosTolerance3Enabled = new ChoiceUIData<bool>
            {
                IsReadOnly = !PosTolerance2Enabled.Value, 
                GetValueCallback = GetPosTolerance3Enabled,
                SetValueCallback = SetPosTolerance3Enabled,
            };

            PositionUnit = new StringUIData
            {
                GetValueCallback = GetPositionUnit,
            };

            ParameterDeactivated = new UIData<bool>
            {
                GetValueCallback = GetParameterDeactivated
            };

            PosToleranceWarningLevel = new NumericUIData<double>
            {
                GetValueCallback = GetPosToleranceWarningLevel,
                SetValueCallback = SetPosToleranceWarningLevel
            };

            PosToleranceWarningLevelEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetPosToleranceWarningLevelEnabled,
                SetValueCallback = SetPosToleranceWarningLevelEnabled,
            };

            // Every subscription made from here to the end of the constructor is detached again in
            // Dispose, which must be called to release this object from the block's events.
            _fe.CheckMode.CheckMode.ValueChanged += CheckModeOnValueChanged;

            _tempInOuts.BufferedInOutParamterChanged += InOutParamterChanged;
            _tempInOuts.InOutParamterChanged += InOutParamterChanged;

            // Called once by hand so the checkboxes and the footer reflect the current in/out
            // state before any change event arrives.
            InOutParamterChanged();

            // The three levels and the warning level share one handler, because a change to any of
            // them can change the cross-level checks of the others.
            _fe.PositionToleranceLevel[0].ValueChanged += PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceLevel[1].ValueChanged += PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceLevel[2].ValueChanged += PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceWarningLevel.ValueChanged += PositionToleranceLevel_ValueChanged;

            PosTolerance2Enabled.PropertyChanged += PosTolerance2Or3Enabled_PropertyChanged;
            PosTolerance3Enabled.PropertyChanged += PosTolerance2Or3Enabled_PropertyChanged;
            PosToleranceWarningLevelEnabled.PropertyChanged += PosTolerance2Or3Enabled_PropertyChanged;

            // Lets the motion adapter keep each numeric field's limits in step with its parameter;
            // level 1 differs from the others only in the last flag.
            feMotion.AutoAdjustPositionMinMaxValues(PosTolerance1, _fe.PositionToleranceLevel[0], true, true, true, false);
            feMotion.AutoAdjustPositionMinMaxValues(PosTolerance2, _fe.PositionToleranceLevel[1], true, true, true, true);
            feMotion.AutoAdjustPositionMinMaxValues(PosTolerance3, _fe.PositionToleranceLevel[2], true, true, true, true);
            feMotion.AutoAdjustPositionMinMaxValues(PosToleranceWarningLevel, _fe.PositionToleranceWarningLevel, true, true, true, true);
        }

        #region IDisposable

        public void Dispose()
        {
            _tempInOuts.BufferedInOutParamterChanged -= InOutParamterChanged;
            _tempInOuts.InOutParamterChanged -= InOutParamterChanged;
            _fe.CheckMode.CheckMode.ValueChanged -= CheckModeOnValueChanged;

            _fe.PositionToleranceLevel[0].ValueChanged -= PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceLevel[1].ValueChanged -= PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceLevel[2].ValueChanged -= PositionToleranceLevel_ValueChanged;
            _fe.PositionToleranceWarningLevel.ValueChanged -= PositionToleranceLevel_ValueChanged;

            PosTolerance2Enabled.PropertyChanged -= PosTolerance2Or3Enabled_PropertyChanged;
            PosTolerance3Enabled.PropertyChanged -= PosTolerance2Or3Enabled_PropertyChanged;
            PosToleranceWarningLevelEnabled.PropertyChanged -= PosTolerance2Or3Enabled_PropertyChanged;
        }
        #endregion

        /// <summary>
        /// nameof(PosTolerance2Enabled.Value) is just "Value", so a Value change raised by any of
        /// the three subscribed checkboxes enters this block, and the block always reads level 2's
        /// state.
        /// </summary>
        private void PosTolerance2Or3Enabled_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PosTolerance2Enabled.Value))
            {
                UpdatePosToleranceValues();

                EventHelper.Fire(FooterNeedsUpdate);

                // Level 3 may only be toggled while level 2 is on. Switching level 2 off also
                // switches level 3 off, so level 3 cannot stay active without level 2.
                PosTolerance3Enabled.IsReadOnly = !PosTolerance2Enabled.Value;

                if (!PosTolerance2Enabled.Value)
                {
                    PosTolerance3Enabled.Value = false;
                }
            }
        }

        /// <summary>
        /// Refreshes all four values rather than only the changed one. For example, raising level 1
        /// above level 2 has to show the error on level 2, and that error is only set when level
        /// 2's getter runs again.
        /// </summary>
        private void PositionToleranceLevel_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdatePosToleranceValues();
            EventHelper.Fire(FooterNeedsUpdate);
        }

        /// <summary>
        /// Raising Value makes the UI call each Get callback again, and those callbacks recompute
        /// both the displayed value and the error state.
        /// </summary>
        private void UpdatePosToleranceValues()
        {
            PosTolerance1.OnPropertyChanged(nameof(PosTolerance1.Value));

            PosTolerance2.OnPropertyChanged(nameof(PosTolerance2.Value));

            PosTolerance3.OnPropertyChanged(nameof(PosTolerance3.Value));

            PosToleranceWarningLevel.OnPropertyChanged(nameof(PosToleranceWarningLevel.Value));
        }

        private void CheckModeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ParameterDeactivated.OnPropertyChanged(nameof(ParameterDeactivated.Value));
        }

        /// <summary>
        /// Runs on in/out changes, because pin activation and the enable checkboxes are edited
        /// together and the checkboxes have to be read again.
        /// </summary>
        private void InOutParamterChanged()
        {
            PosTolerance2Enabled.OnPropertyChanged(nameof(PosTolerance2Enabled.Value));
            PosTolerance3Enabled.OnPropertyChanged(nameof(PosTolerance3Enabled.Value));
            PosToleranceWarningLevelEnabled.OnPropertyChanged(nameof(PosToleranceWarningLevelEnabled.Value));

            EventHelper.Fire(FooterNeedsUpdate);
        }

        #region Inputs
        public NumericUIData<double> PosTolerance1 { get; private set; }

        private void SetPosTolerance1(SetValue data)
        {
            // Converts the UI value back to the normalized form and writes it into level 1. Levels
            // 2 and 3 pass an extra argument 1 that this call and the warning level do not.
            UiValueToParameterConverter.SetPositionValue(_fe.PositionToleranceLevel[0], data, _feMotion);
        }

        private void GetPosTolerance1(GetValue data)
        {
            // The stored value is normalized, so it is converted into the selected position unit
            // before the UI sees it.
            var currentPositionValue = _feMotion.FromNormalizedPositionValue(_fe.PositionToleranceLevel[0].Value);
            data.OverrideReturnValue(currentPositionValue);
            // Sets an error whenever level 1 fails its check against the wrap-around period, and
            // clears it otherwise so that an old error does not stay on.
            if(!PlausiChecks.PlausiCheckPositionTolerances.IsPosTolLvl1AndWrapAroundPeriodValid(_fe))
                data.UIData.Errors.Set(new UIDataError(new Exception()));
            else
                data.UIData.Errors.Clear();
        }

        public NumericUIData<double> PosTolerance2 { get; private set; }

        private void SetPosTolerance2(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.PositionToleranceLevel[1], data, _feMotion, 1);
        }

        private void GetPosTolerance2(GetValue data)
        {
            var currentPositionValue = _feMotion.FromNormalizedPositionValue(_fe.PositionToleranceLevel[1].Value);
            data.OverrideReturnValue(currentPositionValue);

            // A disabled level holds 0, so its checks are skipped and any earlier error is
            // cleared. An enabled level must pass both its own wrap-around check and the check
            // against level 1.
            if(PosTolerance2Enabled.Value)
            {
                if(!PlausiChecks.PlausiCheckPositionTolerances.IsPosTolLvl2AndWrapAroundPeriodValid(_fe) || !PlausiChecks.PlausiCheckPositionTolerances.IsPosTolLevel1AndLevel2Valid(_fe))
                    data.UIData.Errors.Set(new UIDataError(new Exception()));
                else
                    data.UIData.Errors.Clear();
            }
            else
                data.UIData.Errors.Clear();
        }

        public NumericUIData<double> PosTolerance3 { get; private set; }

        private void SetPosTolerance3(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.PositionToleranceLevel[2], data, _feMotion, 1);
        }

        private void GetPosTolerance3(GetValue data)
        {
            var currentPositionValue = _feMotion.FromNormalizedPositionValue(_fe.PositionToleranceLevel[2].Value);
            data.OverrideReturnValue(currentPositionValue);
            
            // Works like level 2, except that the level is also checked against level 2.
            if(PosTolerance3Enabled.Value)
            {
                if(!PlausiChecks.PlausiCheckPositionTolerances.IsPosTolLvl3AndWrapAroundPeriodValid(_fe) ||
                   !PlausiChecks.PlausiCheckPositionTolerances.IsPosTolLevel2AndLevel3Valid(_fe))
                    data.UIData.Errors.Set(new UIDataError(new Exception()));
                else
                    data.UIData.Errors.Clear();
            }
            else
                data.UIData.Errors.Clear();
        }

        public ChoiceUIData<bool> PosTolerance2Enabled { get; private set; }

        private void SetPosTolerance2Enabled(SetValue data)
        {
            // Convert.ToBoolean accepts any convertible value here, unlike the direct bool cast
            // used in the other classes.
            var isActive = Convert.ToBoolean(data.NewValue);
            if (isActive)
            {
                // The floor of 1 keeps level 2 nonzero so GetPosTolerance2Enabled reads true
                // afterward. For example, level 1 = 0 gives level 2 = 1, and level 1 = 50 gives
                // level 2 = 50.
                var tol1Val = Math.Max(_fe.PositionToleranceLevel[0].Value, 1u);
                _fe.PositionToleranceLevel[1].Value = tol1Val;
                // The minimum becomes one normalized step in display units, so the user cannot
                // type 0 and silently disable the level. On disable it drops to 0 so that the
                // stored 0 is within range.
                PosTolerance2.MinValue = _feMotion.FromNormalizedPositionValue(1);
            }
            else
            {
                _fe.PositionToleranceLevel[1].Value = 0;
                PosTolerance2.MinValue = 0;
            }

            // The enable input pin follows the checkbox, using the pin offset taken from the
            // block's parameter.
            _tempInOuts.Inputs[_fe.EnableToleranceLevel2.Offset].Activated = isActive;

            data.CommitValue();

            // The numeric value was just rewritten, so its field has to be read again.
            PosTolerance2.OnPropertyChanged(nameof(PosTolerance2.Value));
        }

        private void GetPosTolerance2Enabled(GetValue data)
        {
            data.OverrideReturnValue(_fe.PositionToleranceLevel[1].Value != 0);
        }

        public ChoiceUIData<bool> PosTolerance3Enabled { get; private set; }

        private void SetPosTolerance3Enabled(SetValue data)
        {
            var isActive = Convert.ToBoolean(data.NewValue);
            if (isActive)
            {
                // Level 3 starts equal to level 2. While level 2 is enabled its value is at least
                // 1, so the nonzero check in GetPosTolerance3Enabled reads true afterward.
                _fe.PositionToleranceLevel[2].Value = _fe.PositionToleranceLevel[1].Value;
                PosTolerance3.MinValue = _feMotion.FromNormalizedPositionValue(1);
            }
            else
            {
                _fe.PositionToleranceLevel[2].Value = 0;
                PosTolerance3.MinValue = 0;
            }

            // Same pin handling as level 2, using the level 3 enable offset.
            _tempInOuts.Inputs[_fe.EnableToleranceLevel3.Offset].Activated = isActive;

            data.CommitValue();

            PosTolerance3.OnPropertyChanged(nameof(PosTolerance3.Value));
        }

        private void GetPosTolerance3Enabled(GetValue data)
        {
            data.OverrideReturnValue(_fe.PositionToleranceLevel[2].Value != 0);
        }

        public StringUIData PositionUnit { get; private set; }

        private void GetPositionUnit(GetValue data)
        {
            data.OverrideReturnValue(_feMotion.SelectedPositionUnitString);
        }

        public UIData<bool> ParameterDeactivated { get; private set; }

        private void GetParameterDeactivated(GetValue data)
        {
            // True only while the check mode is Disabled. CheckModeOnValueChanged re-raises it
            // when the mode changes.
            data.OverrideReturnValue((_fe.CheckMode.CheckMode.Value == Parameters.NFpccCheckModeCheckModeValues.Disabled));
        }

        public NumericUIData<double> PosToleranceWarningLevel { get; private set; }

        private void SetPosToleranceWarningLevel(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.PositionToleranceWarningLevel, data, _feMotion);
        }

        private void GetPosToleranceWarningLevel(GetValue data)
        {
            // The warning level has no enable gate here. Its plausibility check runs even when the
            // value is 0.
            var currentPositionValue = _feMotion.FromNormalizedPositionValue(_fe.PositionToleranceWarningLevel.Value);
            data.OverrideReturnValue(currentPositionValue);
            
            if(!PlausiChecks.PlausiCheckPositionTolerances.IsPosTolWarningLevelValid(_fe))
                data.UIData.Errors.Set(new UIDataError(new Exception()));
            else
                data.UIData.Errors.Clear();
        }

        public ChoiceUIData<bool> PosToleranceWarningLevelEnabled { get; private set; }

        private void SetPosToleranceWarningLevelEnabled(SetValue data)
        {
            var isActive = Convert.ToBoolean(data.NewValue);
            if (isActive)
            {
                // The floor of 1 makes the value > 0 test in GetPosToleranceWarningLevelEnabled
                // read true. For example, level 1 = 0 gives warning level = 1.
                var tol1Val = Math.Max((int) _fe.PositionToleranceLevel[0].Value, 1);
                _fe.PositionToleranceWarningLevel.Value = tol1Val;
                PosToleranceWarningLevel.MinValue = _feMotion.FromNormalizedPositionValue(1);
            }
            else
            {
                _fe.PositionToleranceWarningLevel.Value = 0;
                PosToleranceWarningLevel.MinValue = 0;
            }

            // The warning level switches an output pin, the warning status output, where levels 2
            // and 3 switch input pins.
            _tempInOuts.Outputs[_fe.WarningStatus.Offset].Activated = isActive;

            data.CommitValue();

            PosToleranceWarningLevel.OnPropertyChanged(nameof(PosToleranceWarningLevel.Value));
        }

        private void GetPosToleranceWarningLevelEnabled(GetValue data)
        {
            data.OverrideReturnValue(_fe.PositionToleranceWarningLevel.Value > 0);
        }
        #endregion

        /// <summary>
        /// Fired after tolerance values, enable states or in/out pins change, so the owner can
        /// rebuild its footer.
        /// </summary>
        public event Action FooterNeedsUpdate;
    }
}
