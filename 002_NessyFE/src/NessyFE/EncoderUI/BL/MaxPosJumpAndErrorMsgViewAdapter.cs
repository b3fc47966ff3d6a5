/*
 * Exposes an encoder function element's maximum position jump, maximum speed jump and
 * inhibit-error-message settings as bindable UI data objects. The SSI v2 constructor wires getter
 * and setter callbacks that convert between the element's normalized parameter values and the
 * units chosen in the motion adapter. The basic-encoder constructor makes only the inhibit flag
 * editable and shows the rest as fixed read-only zero or false values. Event handlers re-raise
 * Value change notifications so bindings re-query the getters, and FE_ValuesChanged keeps the
 * function block's inhibit input activation in step with the element. Dispose removes the
 * subscriptions made by whichever constructor ran.
 */
using System;

using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.BL;
using Dorreren.FE.Types;

using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;

using IEncoderFeV2 = NessyFE.Encoder.Contracts.IEncoderFeV2;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class MaxPosJumpAndErrorMsgViewAdapter : IMaxPosJumpAndErrorMsgViewAdapter, IDisposable
    {
        /// <summary>
        /// Set only by the basic-encoder constructor, while _feSsi stays null; which of the two is
        /// non-null tells every method which constructor ran.
        /// </summary>
        private readonly IEncoderFeV2 _feBasicEnc;
        private readonly IEncoderSsiv2FE _feSsi;
        private readonly ExtendedMotionUiParameterAdapter _motion;
        private readonly IFunctionBlockInOutParamter _inOutParameters;
        /// <summary>
        /// The speed-jump checkbox state is held here, not in the element; it is derived from
        /// MaxSpeedJump &gt; 0, so a stored value of 0 shows the box unchecked.
        /// </summary>
        private bool _maxSpeedJumpEnabled;

        public MaxPosJumpAndErrorMsgViewAdapter(IEncoderSsiv2FE fe, ExtendedMotionUiParameterAdapter motionAdapter
            , IFunctionBlockInOutParamter inOutParameters)
        {
            _feSsi = fe;
            _motion = motionAdapter;
            _inOutParameters = inOutParameters;

            _maxSpeedJumpEnabled = fe.MaxSpeedJump.Value > 0;

            PositionUnitLabel = new StringUIData { GetValueCallback = GetPositionUnitLabel };
            SpeedUnitLabel = new StringUIData { GetValueCallback = GetSpeedUnitLabel };

            MaxPosJumpEnabled = new UIData<bool>
            {
                GetValueCallback = GetMaxPosJumpEnabled,
                SetValueCallback = SetMaxPosJumpEnabled
            };
            MaxPosJumpValue = new NumericUIData<double>
            {
                GetValueCallback = GetMaxPosJumpValue,
                SetValueCallback = SetMaxPosJumpValue
            };

            MaxSpeedJumpEnabled = new UIData<bool>
            {
                GetValueCallback = GetMaxSpeedJumpEnabled,
                SetValueCallback = SetMaxSpeedJumpEnabled
            };
            MaxSpeedJumpValue = new NumericUIData<double>
            {
                GetValueCallback = GetMaxSpeedJumpValue,
                SetValueCallback = SetMaxSpeedJumpValue
            };

            InhibitErrorMsgEnabled = new UIData<bool>
            {
                GetValueCallback = GetInhibitErrorMsgEnabled,
                SetValueCallback = SetInhibitErrorMsgEnabled
            };

            // Lets the motion adapter set the allowed range of the UI value from the underlying
            // parameter; this must follow the creation of MaxPosJumpValue and MaxSpeedJumpValue
            // above.
            _motion.AutoAdjustPositionMinMaxValues(MaxPosJumpValue, _feSsi.MaxPositionJump, true, true, true, true);
            _motion.AutoAdjustSpeedMinMaxValues(MaxSpeedJumpValue, _feSsi.MaxSpeedJump, true, true, true, true);

            // Must run after all seven UI data objects exist, because CreateErrorSummary reads
            // their Errors collections.
            ErrorSummary = CreateErrorSummary();
            _feSsi.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
            _feSsi.UIMaxPositionJumpEnabled.ValueChanged += UIMaxPositionJumpEnabled_ValueChanged;
            _feSsi.DataTimeout.ValueChanged += DataTimeout_ValueChanged;
            _feSsi.ValuesChanged += FE_ValuesChanged;
            _motion.OnSelectedPositionUnitChanged += Motion_OnSelectedUnitChanged;
            _motion.OnSelectedSpeedUnitChanged += Motion_OnSelectedUnitChanged;
        }

        /// <summary>
        /// No getter callbacks are set here, so the unit-label and value getters, which dereference
        /// _motion and _feSsi, never run for a basic encoder.
        /// </summary>
        public MaxPosJumpAndErrorMsgViewAdapter(IEncoderFeV2 fe, IFunctionBlockInOutParamter inOutParameters)
        {
            _feBasicEnc = fe;
            _inOutParameters = inOutParameters;

            InhibitErrorMsgEnabled = new UIData<bool>
            {
                GetValueCallback = GetInhibitErrorMsgEnabled,
                SetValueCallback = SetInhibitErrorMsgEnabled
            };

            MaxSpeedJumpValue = new NumericUIData<double>
            {
                Value = 0,
                IsReadOnly = true
            };

            MaxPosJumpValue = new NumericUIData<double>
            {
                Value = 0,
                IsReadOnly = true
            };

            MaxPosJumpEnabled = new UIData<bool>
            {
                Value = false,
                IsReadOnly = true
            };

            MaxSpeedJumpEnabled = new UIData<bool>
            {
                Value = false,
                IsReadOnly = true
            };

            SpeedUnitLabel = new StringUIData();
            PositionUnitLabel = new StringUIData();
            ErrorSummary = CreateErrorSummary();
            _feBasicEnc.ValuesChanged += FE_ValuesChanged;
        }

        /// <summary>
        /// The null checks mirror which constructor ran; unsubscribing stops the element and motion
        /// adapter from still holding references to this adapter.
        /// </summary>
        public void Dispose()
        {
            if (_feSsi != null)
            {
                _feSsi.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
                _feSsi.UIMaxPositionJumpEnabled.ValueChanged -= UIMaxPositionJumpEnabled_ValueChanged;
                _feSsi.DataTimeout.ValueChanged -= DataTimeout_ValueChanged;
                _feSsi.ValuesChanged -= FE_ValuesChanged;
            }

            if (_motion != null)
            {
                _motion.OnSelectedPositionUnitChanged -= Motion_OnSelectedUnitChanged;
                _motion.OnSelectedSpeedUnitChanged -= Motion_OnSelectedUnitChanged;
                _motion.Dispose();
            }

            if (_feBasicEnc != null)
            {
                _feBasicEnc.ValuesChanged -= FE_ValuesChanged;
            }
        }

        /// <summary>
        /// Any error set on one of the seven fields also appears in ErrorSummary.
        /// </summary>
        private AggregatingUIDataErrorCollection CreateErrorSummary()
        {
            return new AggregatingUIDataErrorCollection(new[]
            {
                PositionUnitLabel.Errors,
                SpeedUnitLabel.Errors,
                MaxPosJumpEnabled.Errors,
                MaxPosJumpValue.Errors,
                MaxSpeedJumpEnabled.Errors,
                MaxSpeedJumpValue.Errors,
                InhibitErrorMsgEnabled.Errors
            });
        }

        #region Properties

        public bool IsEncoderSsiV2
        {
            get { return _feSsi != null; }
        }
        public UIData<bool> InhibitErrorMsgEnabled { get; private set; }


        public StringUIData PositionUnitLabel { get; set; }

        public StringUIData SpeedUnitLabel { get; private set; }

        public IUIDataErrorCollection ErrorSummary { get; private set; }

        #endregion

        /// <summary>
        /// Re-raising Value makes bindings call the getters again, so labels and converted jump
        /// values are read afresh after the axis type changes.
        /// </summary>
        private void AxisType_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            PositionUnitLabel.OnPropertyChanged(nameof(PositionUnitLabel.Value));
            SpeedUnitLabel.OnPropertyChanged(nameof(SpeedUnitLabel.Value));
            MaxPosJumpValue.OnPropertyChanged(nameof(MaxPosJumpValue.Value));
            MaxSpeedJumpValue.OnPropertyChanged(nameof(MaxSpeedJumpValue.Value));
        }


        /// <summary>
        /// The SSI element takes precedence when present; otherwise the basic element supplies the
        /// flag.
        /// </summary>
        private void GetInhibitErrorMsgEnabled(GetValue data)
        {
            if (_feSsi!=null)
            {
                data.OverrideReturnValue(_feSsi.InputInhibitErrorMsgUsed);
            } else if (_feBasicEnc != null)
            {
                data.OverrideReturnValue(_feBasicEnc.InputInhibitErrorMsgUsed);
            }
            
        }

        #region Motion scaling related properties and handling

        private void GetPositionUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(_motion.SelectedPositionUnitString);
        }

        private void GetSpeedUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(_motion.SelectedSpeedUnitString);
        }

        private void Motion_OnSelectedUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged(nameof(PositionUnitLabel.Value));
            SpeedUnitLabel.OnPropertyChanged(nameof(SpeedUnitLabel.Value));
            MaxPosJumpValue.OnPropertyChanged(nameof(MaxPosJumpValue.Value));
            MaxSpeedJumpValue.OnPropertyChanged(nameof(MaxSpeedJumpValue.Value));
        }

        private void SetInhibitErrorMsgEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            if (_feSsi != null)
            {
                _feSsi.InputInhibitErrorMsgUsed = newValue;
            } else if (_feBasicEnc != null)
            {
                _feBasicEnc.InputInhibitErrorMsgUsed = newValue;
            }
            
            data.CommitValue(newValue);
        }
        #region MaxPosJump related properties and handling

        public UIData<bool> MaxPosJumpEnabled { get; private set; }

        private void GetMaxPosJumpEnabled(GetValue data)
        {
            data.OverrideReturnValue(_feSsi.UIMaxPositionJumpEnabled.Value);
        }

        /// <summary>
        /// Enabling restores the kept UIMaxPositionJump converted to the current unit, at least 1:
        /// a stored value that converts to 0.4 shows 1, one that converts to 25 shows 25. Disabling
        /// writes 0 only to MaxPositionJump and leaves UIMaxPositionJump untouched, so re-enabling
        /// brings the old value back.
        /// </summary>
        private void SetMaxPosJumpEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            _feSsi.UIMaxPositionJumpEnabled.Value = newValue;
            if (newValue)
            {
                MaxPosJumpValue.Value = ((_motion.FromNormalizedPositionValue(_feSsi.UIMaxPositionJump.Value) >= 1)
                    ? _motion.FromNormalizedPositionValue(_feSsi.UIMaxPositionJump.Value)
                    : 1);
            }
            else
            {
                _feSsi.MaxPositionJump.Value = 0;
            }

            data.CommitValue(newValue);
        }

        #endregion

        #region MaxSpeedJump related properties and handling
        
        public UIData<bool> MaxSpeedJumpEnabled { get; private set; }

        private void GetMaxSpeedJumpEnabled(GetValue data)
        {
            data.OverrideReturnValue(_maxSpeedJumpEnabled);
        }

        /// <summary>
        /// The flag is kept only locally; checking writes 1 and unchecking writes 0 to
        /// MaxSpeedJumpValue.
        /// </summary>
        private void SetMaxSpeedJumpEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            _maxSpeedJumpEnabled = newValue;
            if (newValue)
            {
                MaxSpeedJumpValue.Value = 1;
            }
            else
            {
                MaxSpeedJumpValue.Value = 0;
            }

            data.CommitValue(newValue);
        }

        #endregion

        /// <summary>
        /// Reads UIMaxPositionJump rather than MaxPositionJump, so the last value stays visible
        /// while the jump check is disabled and MaxPositionJump is 0.
        /// </summary>
        private void GetMaxPosJumpValue(GetValue data)
        {
            data.OverrideReturnValue(_motion.FromNormalizedPositionValue(_feSsi.UIMaxPositionJump.Value));
        }

        /// <summary>
        /// After the converter writes MaxPositionJump, the enabled flag and the UI copy follow from
        /// it: 0 disables the check, and any other value enables it and is mirrored into
        /// UIMaxPositionJump.
        /// </summary>
        private void SetMaxPosJumpValue(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_feSsi.MaxPositionJump, data, _motion);
            _feSsi.UIMaxPositionJumpEnabled.Value = _feSsi.MaxPositionJump.Value != 0;
            _feSsi.UIMaxPositionJump.Value = _feSsi.MaxPositionJump.Value;
        }

        #region Motion scaling related properties

        public NumericUIData<double> MaxPosJumpValue { get; private set; }

        public NumericUIData<double> MaxSpeedJumpValue { get; private set; }

        #endregion

        #region Motion scaling related property value getters and setters

        /// <summary>
        /// The plausibility check runs on every read, setting or clearing the error on this UI data
        /// before the converted speed is returned; DataTimeout changes re-raise Value so the check
        /// runs again.
        /// </summary>
        private void GetMaxSpeedJumpValue(GetValue data)
        {
            if(_feSsi == null || SsiV2EncoderPlausibilityCheck.IsMaxSpeedJumpValid(_feSsi))
                data.UIData.Errors.Clear();
            else
            {
                var ex = new InvalidParameterException("MaxSpeedJump invalid!", InvalidParameter.MaxSpeedJumpIsInvalid);
                data.UIData.Errors.Set(new UIDataError(ex));
            }

            data.OverrideReturnValue(_motion.FromNormalizedSpeedValue(_feSsi.MaxSpeedJump.Value));
        }

        private void SetMaxSpeedJumpValue(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(_feSsi.MaxSpeedJump, data, _motion);
            // For example, setting 0 leaves the flag false; the notification makes the checkbox
            // binding re-read it.
            _maxSpeedJumpEnabled = _feSsi.MaxSpeedJump.Value > 0;
            MaxSpeedJumpEnabled.OnPropertyChanged(nameof(MaxSpeedJumpEnabled.Value));
        }
        #endregion

        #endregion

        #region FE Event Handler

        private void UIMaxPositionJumpEnabled_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            MaxPosJumpEnabled.OnPropertyChanged(nameof(MaxPosJumpEnabled.Value));
        }

        private void DataTimeout_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            MaxSpeedJumpValue.OnPropertyChanged(nameof(MaxSpeedJumpValue.Value));
        }

        /// <summary>
        /// Copies the element's inhibit flag onto the matching function block input.
        /// SetInOutParamterChanged is called only when Activated actually differs, so unchanged
        /// values raise no change notification.
        /// </summary>
        private void FE_ValuesChanged(object sender, Dorreren.FE.Interfaces.ValuesChangedEventArgs e)
        {
            if (_inOutParameters == null)
                return;

            // Takes whichever element this adapter was built with; _feSsi can be assigned here
            // because IEncoderSsiv2FE is usable as an IEncoderFeV2.
            IEncoderFeV2 fe = _feBasicEnc ?? _feSsi;
            var inputParam = _inOutParameters.Inputs[fe.InputInhibitErrorMsgIndex];
            
            if (inputParam.Activated != fe.InputInhibitErrorMsgUsed)
            {
                inputParam.Activated = fe.InputInhibitErrorMsgUsed;
                _inOutParameters.SetInOutParamterChanged();
            }
        }

        #endregion
    }
}
