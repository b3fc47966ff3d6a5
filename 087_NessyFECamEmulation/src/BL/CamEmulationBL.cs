/*
 * Binds the cam emulation's position and overrun settings to UI data objects. Each UI property
 * gets a getter callback and, where it can be edited, a setter callback. These callbacks use the
 * motion adapter to convert between the selected display unit and the normalized integer values
 * held in the NfceFE parameters. Getters also run PlausiCheck rules and set or clear the UI data's
 * error state before returning the converted value. ValueChanged events from the parameters and
 * the adapter's unit-change event become OnPropertyChanged("Value") calls on the dependent UI
 * data, so those objects query their getters again. The constructor subscribes these handlers and
 * Dispose removes the same set, so the two lists must be kept in step.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using NessyFE.CamEmulation.PlausiChecks;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.CamEmulation.BL
{
    /// <summary>
    /// Holds event subscriptions on the parameter object and the motion adapter, so it is
    /// disposable and Dispose releases them.
    /// </summary>
    class CamEmulationBL: IDisposable
    {
        /// <summary>
        /// Parameter set that every callback reads and writes; the constructor rejects null, so no
        /// callback checks it again.
        /// </summary>
        private readonly NfceFE _fe;
        /// <summary>
        /// In/out parameter collection whose activation flags are toggled by the overrun status.
        /// </summary>
        private IFunctionBlockInOutParamter _feInOutParam;
        /// <summary>
        /// Passed together with _fe to the wrap-around plausibility checks.
        /// </summary>
        private readonly IFunctionBlock _functionBlock;

        /// <summary>
        /// Converts between normalized integer positions and the selected display unit; every
        /// position getter and setter routes its value through it.
        /// </summary>
        private ExtendedMotionUiParameterAdapter MotionAdapter { get; set; }

        /// <summary>
        /// Only fe is checked for null. Every UI data object used by a handler is assigned before
        /// that handler is subscribed, so no handler can run against an unassigned property.
        /// </summary>
        public CamEmulationBL(IFunctionBlock functionBlock, NfceFE fe, IFunctionBlockInOutParamter tempInOuts, ExtendedMotionUiParameterAdapter motionAdapter)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }
            _functionBlock = functionBlock;
            _fe = fe;
            _feInOutParam = tempInOuts;
            MotionAdapter = motionAdapter;

            //UI values
            WrapAroundOffset = new NumericUIData<double>()
            {
                MinValue = _fe.MotionScaling.WrapAround.Offset.MinValue,
                MaxValue = _fe.MotionScaling.WrapAround.Offset.MaxValue,
                GetValueCallback = GetWrapAroundOffset,
                SetValueCallback = SetWrapAroundOffset
            };

            // Limits come from the parameter's own MinValue and MaxValue, and SetWrapAroundPeriod
            // clamps against the same limits.
            WrapAroundPeriod = new NumericUIData<double>()
            {
                MinValue = _fe.MotionScaling.WrapAround.Period.MinValue,
                MaxValue = _fe.MotionScaling.WrapAround.Period.MaxValue,
                GetValueCallback = GetWrapAroundPeriod,
                SetValueCallback = SetWrapAroundPeriod
            };

            // The three stroke positions share one pattern: the getter validates and converts, and
            // the setter converts and stores without clamping.
            UpstrokeStartPosition = new NumericUIData<double>()
            {
                MinValue = _fe.UpstrokeStartPosition.MinValue,
                MaxValue = _fe.UpstrokeStartPosition.MaxValue,
                GetValueCallback = GetUpstrokeStartPosition,
                SetValueCallback = SetUpstrokeStartPosition
            };

            TopStartPosition = new NumericUIData<double>()
            {
                MinValue = _fe.TopStartPosition.MinValue,
                MaxValue = _fe.TopStartPosition.MaxValue,
                GetValueCallback = GetTopStartPosition,
                SetValueCallback = SetTopStartPosition
            };

            TopEndPosition = new NumericUIData<double>()
            {
                MinValue = _fe.TopEndPosition.MinValue,
                MaxValue = _fe.TopEndPosition.MaxValue,
                GetValueCallback = GetTopEndPosition,
                SetValueCallback = SetTopEndPosition
            };

            // Read-only text with no setter callback; it changes only through the unit-change and
            // wrap-around handlers.
            PositionRange = new StringUIData()
            {
                GetValueCallback = GetPositionRange
            };

            // One boolean choice drives five underlying settings, as SetOverrunStatus shows.
            OverrunStatus = new ChoiceUIData<bool>()
            {
                GetValueCallback = GetOverrunStatus,
                SetValueCallback = SetOverrunStatus
            };

            // The label is read from the adapter on each get, so a unit change only needs a
            // property-changed notification.
            PositionUnitLabel = new StringUIData()
            {
                GetValueCallback = data => data.OverrideReturnValue(MotionAdapter.SelectedPositionUnitString)
            };

            // The adapter is checked here before subscribing, and Dispose repeats the same check
            // before unsubscribing.
            if (MotionAdapter != null)
            {
                MotionAdapter.OnSelectedPositionUnitChanged += MotionAdapterOnOnSelectedPositionUnitChanged;
            }

            // True when the wrap-around period in the motion UI equals the one stored in this
            // parameter set.
            WrapAroundPeriodCorrect = new UIData<bool>
            {
                GetValueCallback = data => data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Period.Value == _fe.MotionScaling.WrapAround.Period.Value)
            };
            WrapAroundOffsetCorrect = new UIData<bool>
            {
                GetValueCallback = data => data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Offset.Value == _fe.MotionScaling.WrapAround.Offset.Value)
            };

            // Shows the motion UI's period value; it has no setter callback.
            MotionInWrapAroundPeriod = new NumericUIData<double>()
            {
                MinValue = _fe.MotionUI.MotionScaling.WrapAround.Period.MinValue,
                MaxValue = _fe.MotionUI.MotionScaling.WrapAround.Period.MinValue,
                GetValueCallback = data => data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Period.Value),
            };

            MotionInWrapAroundOffset = new NumericUIData<double>()
            {
                MinValue = _fe.MotionUI.MotionScaling.WrapAround.Offset.MinValue,
                MaxValue = _fe.MotionUI.MotionScaling.WrapAround.Offset.MinValue,
                GetValueCallback = data => data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Offset.Value)
            };

            //Register forced changed 
            _fe.MotionScaling.WrapAround.Offset.ValueChanged += OnWrapAroundValuesChanged;
            // Offset and period share one handler because a change in either moves the position
            // range and affects the stroke position displays.
            _fe.MotionScaling.WrapAround.Period.ValueChanged += OnWrapAroundValuesChanged;
            // Each stroke position has its own handler, which refreshes the other two; all three
            // getters run the shared UpstrokeAndTopValuesValid check, so one change can alter the
            // others' error state.
            _fe.TopEndPosition.ValueChanged += TopEndPositionOnValueChanged;
            _fe.UpstrokeStartPosition.ValueChanged += UpstrokeStartPositionOnValueChanged;
            _fe.TopStartPosition.ValueChanged += TopStartPositionOnValueChanged;
        }

        /// <summary>
        /// Re-queries the two sibling positions so their getters re-evaluate the shared check.
        /// </summary>
        private void TopStartPositionOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            UpstrokeStartPosition.OnPropertyChanged("Value");
            TopEndPosition.OnPropertyChanged("Value");
        }

        private void UpstrokeStartPositionOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            TopStartPosition.OnPropertyChanged("Value");
            TopEndPosition.OnPropertyChanged("Value");
        }

        private void TopEndPositionOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            UpstrokeStartPosition.OnPropertyChanged("Value");
            TopStartPosition.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Refreshes the texts that embed the unit name or converted positions.
        /// </summary>
        private void MotionAdapterOnOnSelectedPositionUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            PositionRange.OnPropertyChanged("Value");
        }

        /// <summary>
        /// After the offset or period changes, refreshes the range text, the offset match flag and
        /// all three stroke positions so their values and errors are recomputed.
        /// </summary>
        private void OnWrapAroundValuesChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            PositionRange.OnPropertyChanged("Value");
            WrapAroundOffsetCorrect.OnPropertyChanged("Value");
            TopStartPosition.OnPropertyChanged("Value");
            TopEndPosition.OnPropertyChanged("Value");
            UpstrokeStartPosition.OnPropertyChanged("Value");
        }

        #region UI access

        /// <summary>
        /// Created once in the constructor and exposed for the view; values flow through the
        /// callbacks, not through stored fields.
        /// </summary>
        public StringUIData PositionUnitLabel { get; private set; }
        public NumericUIData<double> UpstrokeStartPosition { get; private set; }
        public NumericUIData<double> TopStartPosition { get; private set; }
        public NumericUIData<double> TopEndPosition { get; private set; }
        public StringUIData PositionRange { get; private set; }
        public ChoiceUIData<bool> OverrunStatus { get; private set; }

        public NumericUIData<double> WrapAroundOffset { get; private set; }
        public NumericUIData<double> WrapAroundPeriod { get; private set; }

        public UIData<bool> WrapAroundPeriodCorrect { get; private set; }
        public UIData<bool> WrapAroundOffsetCorrect { get; private set; }

        public NumericUIData<double> MotionInWrapAroundPeriod { get; private set; }
        public NumericUIData<double> MotionInWrapAroundOffset { get; private set; }
        #endregion

        #region Callbacks

        /// <summary>
        /// Sets the Wrap Around Period of the motion unit to the given value.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetWrapAroundPeriod(SetValue data)
        {
            // The display value is normalized and rounded by the adapter, then cast to int so it
            // can be compared with the integer limits.
            var newValue = (int)MotionAdapter.ToNormalizedRoundedPositionValue(Convert.ToDouble(data.NewValue));

            // Out-of-range input is clamped: the limit is stored, and the limit converted back to
            // display units is committed. For example, with MaxValue 1000, a normalized input of
            // 1200 stores 1000 and commits FromNormalizedPositionValue(1000).
            if (newValue < _fe.MotionScaling.WrapAround.Period.MinValue)
            {
                var fixValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Period.MinValue);
                _fe.MotionScaling.WrapAround.Period.Value = _fe.MotionScaling.WrapAround.Period.MinValue;
                data.CommitValue(fixValue);
            }
            else if (newValue > _fe.MotionScaling.WrapAround.Period.MaxValue)
            {
                var fixValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Period.MaxValue);
                _fe.MotionScaling.WrapAround.Period.Value = _fe.MotionScaling.WrapAround.Period.MaxValue;
                data.CommitValue(fixValue);
            }
            else
            {
                // In range: the normalized value is stored, and the commit passes no replacement
                // value.
                _fe.MotionScaling.WrapAround.Period.Value = newValue;
                data.CommitValue();
            }
        }

        /// <summary>
        /// Gets the Wrap Around Period of the motion unit.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetWrapAroundPeriod(GetValue data)
        {
            // The period is flagged if it differs from the motion input value or if it is zero;
            // either failure sets the error.
            if ((!PlausiCheck.WrapAroundPeriodMatchesMotionInValue(_functionBlock, _fe)) || (!PlausiCheck.WrapAroundPeriodIsNotZero(_fe)))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            // The stored value is converted and returned whether or not the checks passed, so an
            // implausible period is still shown with its error attached.
            var positionValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Period.Value);
            data.OverrideReturnValue(positionValue);
        }

        /// <summary>
        /// Sets the Wrap Around Offset of the motion unit to the given value.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetWrapAroundOffset(SetValue data)
        {
            // Same clamp-and-commit pattern as SetWrapAroundPeriod, applied to the offset limits.
            var newValue = (int)MotionAdapter.ToNormalizedRoundedPositionValue(Convert.ToDouble(data.NewValue));

            if (newValue < _fe.MotionScaling.WrapAround.Offset.MinValue)
            {
                var fixValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.MinValue);
                _fe.MotionScaling.WrapAround.Offset.Value = _fe.MotionScaling.WrapAround.Offset.MinValue;
                data.CommitValue(fixValue);
            }
            else if (newValue > _fe.MotionScaling.WrapAround.Offset.MaxValue)
            {
                var fixValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.MaxValue);
                _fe.MotionScaling.WrapAround.Offset.Value = _fe.MotionScaling.WrapAround.Offset.MaxValue;
                data.CommitValue(fixValue);
            }
            else
            {
                _fe.MotionScaling.WrapAround.Offset.Value = newValue;
                data.CommitValue();
            }
        }

        /// <summary>
        /// Gets the Wrap Around Offset of the motion unit.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetWrapAroundOffset(GetValue data)
        {
            // Only the match against the motion input is checked here; unlike the period, the
            // offset has no zero check.
            if (!PlausiCheck.WrapAroundOffsetMatchesMotionInValue(_functionBlock, _fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            // The value is returned even when flagged, as for the period.
            var positionValue = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.Value);
            data.OverrideReturnValue(positionValue);
        }

        /// <summary>
        /// Sets the Overrun Status.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetOverrunStatus(SetValue data)
        {
            // The same flag is applied to all five settings below, so they are always switched
            // together.
            var value = Convert.ToBoolean(data.NewValue);

            // Switches two inputs and one output of the block; these indices must match those read
            // in GetOverrunStatus, or the status will not read back as set.
            _feInOutParam.Inputs[1].Activated = value;
            _feInOutParam.Inputs[2].Activated = value;
            _feInOutParam.Outputs[2].Activated = value;
            // Forward and backward monitoring are switched together; this UI cannot enable only
            // one direction.
            _fe.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value =
                (value ? Parameters.NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled :
                Parameters.NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Disabled);
            _fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value =
                (value ? Parameters.NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled :
                Parameters.NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Disabled);
        }

        /// <summary>
        /// Gets the Overrun Status.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetOverrunStatus(GetValue data)
        {
            // The status is true only when all three in/out entries are active and both directions
            // are Enabled. Any partial state, such as forward on and backward off, reads as false.
            var bValueFw = _fe.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value == Parameters.NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled;
            var bValueBw = _fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value == Parameters.NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled;
            // The non-short-circuit & evaluates every operand but gives the same result as &&
            // would.
            var value = (_feInOutParam.Inputs[1].Activated && _feInOutParam.Inputs[2].Activated && _feInOutParam.Outputs[2].Activated) & bValueFw & bValueBw;
            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Gets the position range, which is displayed on the FE.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetPositionRange(GetValue data)
        {
            // The range runs from the offset to offset + period - 1, computed in normalized units
            // before conversion. For example, offset 0 and period 360 give normalized 0 and 359,
            // which the adapter converts to the current unit.
            var startPosition = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.Value);
            var endPosition = MotionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.Value +
                                                                       _fe.MotionScaling.WrapAround.Period.Value - 1);
            // Shows an open lower bound and a closed upper bound; String.Format without a provider
            // uses the current culture's number formatting.
            var range = String.Format("> {0} ... <= {1}", startPosition, endPosition);
            data.OverrideReturnValue(range);
        }

        /// <summary>
        /// Sets the Top End Position of the motion unit to the given value.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetTopEndPosition(SetValue data)
        {
            // Unlike the wrap-around setters, no clamping happens here. An out-of-range value is
            // stored and then reported by the getter's plausibility checks.
            var value = Convert.ToDouble(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(value);
            // Convert.ToInt32 throws OverflowException if the normalized value lies outside the
            // int range.
            _fe.TopEndPosition.Value = Convert.ToInt32(normalizedValue);
        }

        /// <summary>
        /// Gets the Top End Position of the motion unit.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetTopEndPosition(GetValue data)
        {
            // Flags the field if its own range check fails or if the combined check over the
            // upstroke and top values fails.
            if (!PlausiCheck.TopEndPosIsWithinRange(_fe) || !PlausiCheck.UpstrokeAndTopValuesValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            // The stored value is converted and returned even when flagged.
            var output = MotionAdapter.FromNormalizedPositionValue(_fe.TopEndPosition.Value);
            data.OverrideReturnValue(output);
        }

        /// <summary>
        /// Sets the Top Start Position of the motion unit to the given value.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetTopStartPosition(SetValue data)
        {
            // Same convert-and-store path as SetTopEndPosition, also without clamping.
            var value = Convert.ToDouble(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(value);
            _fe.TopStartPosition.Value = Convert.ToInt32(normalizedValue);
        }

        /// <summary>
        /// Gets the Top Start Position of the motion unit.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetTopStartPosition(GetValue data)
        {
            // Same two-part check as the top end position, using this field's own range check.
            if (!PlausiCheck.TopStartPosIsWithinRange(_fe) || !PlausiCheck.UpstrokeAndTopValuesValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            var output = MotionAdapter.FromNormalizedPositionValue(_fe.TopStartPosition.Value);
            data.OverrideReturnValue(output);
        }

        /// <summary>
        /// Sets the Upstroke Start Position of the motion unit to the given value.
        /// </summary>
        /// <param name="data">Contains the given value.</param>
        private void SetUpstrokeStartPosition(SetValue data)
        {
            // Same convert-and-store path as the other stroke positions; the value is not clamped.
            var value = Convert.ToDouble(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(value);
            _fe.UpstrokeStartPosition.Value = Convert.ToInt32(normalizedValue);
        }


        /// <summary>
        /// Gets the Upstroke Start Position of the motion unit.
        /// </summary>
        /// <param name="data">Contains the return value.</param>
        private void GetUpstrokeStartPosition(GetValue data)
        {
            // Flags on this field's own range check or the shared check over all three stroke
            // positions.
            if (!PlausiCheck.UpstrokeStartPosIsWithinRange(_fe) || !PlausiCheck.UpstrokeAndTopValuesValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            var output = MotionAdapter.FromNormalizedPositionValue(_fe.UpstrokeStartPosition.Value);
            data.OverrideReturnValue(output);
        }

        #endregion

        /// <summary>
        /// Removes exactly the handlers the constructor added. Without it, the parameters and the
        /// adapter keep this instance reachable and keep calling its handlers.
        /// </summary>
        public void Dispose()
        {
            // Mirrors the constructor's null check on the adapter.
            if (MotionAdapter != null)
            {
                MotionAdapter.OnSelectedPositionUnitChanged -= MotionAdapterOnOnSelectedPositionUnitChanged;
            }
            // These five removals must match the five ValueChanged subscriptions in the
            // constructor.
            _fe.MotionScaling.WrapAround.Offset.ValueChanged -= OnWrapAroundValuesChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged -= OnWrapAroundValuesChanged;
            _fe.TopEndPosition.ValueChanged -= TopEndPositionOnValueChanged;
            _fe.UpstrokeStartPosition.ValueChanged -= UpstrokeStartPositionOnValueChanged;
            _fe.TopStartPosition.ValueChanged -= TopStartPositionOnValueChanged;
        }
    }
}
