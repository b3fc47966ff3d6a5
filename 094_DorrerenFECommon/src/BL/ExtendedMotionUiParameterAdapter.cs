/*
 * Presents one motion parameter object as UI data objects for the wrap-around offset, the
 * wrap-around period, a wrap-around enabled flag and a readable position range, and converts
 * between stored integer values and display values. Each UI data object holds only get and set
 * callbacks. Getters read the parameter and convert it with FromNormalizedPositionValue. Setters
 * write through UiValueToParameterConverter, fire an event and refresh the dependent properties.
 * The constructor that takes a parameter subscribes to its axis-type, unit and wrap-around change
 * events, and Dispose detaches them; the boolean constructor builds fresh parameter objects and
 * subscribes to nothing.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using System;
using System.Linq;
using NessyFETypes.DMonMotionTypes;

namespace Dorreren.FE.Common.BL
{
	/// <summary>
	/// Alternative version of MotionParameterUIAdapter that supports extended movements. 
	/// </summary>
	public sealed class ExtendedMotionUiParameterAdapter : BasicMotionUiParameterAdapter
	{
		/// <summary>
		/// True only after the first constructor has attached its handlers, so Dispose and Change
		/// detach or re-attach handlers only on an instance that attached them.
		/// </summary>
		private readonly bool _eventsAdded;
		/// <summary>
		/// Within this class it is only read: the PosFactor and SpeedFactor of its scaling decide
		/// whether any normalized conversion may run.
		/// </summary>
		private readonly GlbUI_XMotionType _referenceInputMotionType;
		/// <summary>
		/// Chooses which units AxisType_ValueChanged resets when the axis type flips: the speed
		/// unit, the position unit, both, or neither.
		/// </summary>
		private readonly SpeedPositionSync _unitSync;
		private readonly GlbUI_XMotionType _xMotionType;
		/// <summary>
		/// Observation that keeps the period's min/max in step with the period parameter; it is
		/// replaced each time AdjustWrapAroundPeriodMinMaxValues runs.
		/// </summary>
		private IDisposable _wrapAroundPeriodObservation;

		/// <summary>
		/// Creates a new ParameterUIAdapter for the specified motion
		/// </summary>
		/// <param name="xMotionType">The motion parameter that is to be accessed and modified by this instance.</param>
		/// <param name="referenceInputMotionType"> The reference input motion parameter that is to be accessed and modified by this instance.</param>
		/// <param name="unitSync"> The synchronization behaviours between speed and position units</param>
		public ExtendedMotionUiParameterAdapter(GlbUI_XMotionType xMotionType,
			GlbUI_XMotionType referenceInputMotionType,
			SpeedPositionSync unitSync = SpeedPositionSync.None)
		{
			if (xMotionType == null)
			{
				throw new ArgumentNullException(nameof(xMotionType));
			}

			_xMotionType = xMotionType;
			_referenceInputMotionType = referenceInputMotionType;
			_unitSync = unitSync;
			
			MotionInputName = FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralUnitPageFooterInputMotionIn;

			// No value is cached in these objects; every read and write goes through the callbacks
			// to _xMotionType.
			PositionOffset = new NumericUIData<double>
			{
				GetValueCallback = GetPositionOffsetValue,
				SetValueCallback = SetPositionOffsetValue
			};
			WrapAroundPeriod = new NumericUIData<double>
			{
				GetValueCallback = GetWrapAroundPeriodValue,
				SetValueCallback = SetWrapAroundPeriodValue
			};
			WrapAroundPeriodEnabled = new ChoiceUIData<bool>
			{
				GetValueCallback = GetWrapAroundPeriodEnabled,
				SetValueCallback = SetWrapAroundPeriodEnabled
			};
			// Read-only: it has no SetValueCallback, and its text is rebuilt from the wrap-around
			// state on every get.
			PositionRange = new StringUIData
			{
				GetValueCallback = GetPositionRange
			};

			// Must run before SelectedPositionUnit or SelectedSpeedUnit is read, because those
			// look up the current unit in these lists with First, which throws if no entry
			// matches.
			InitListEntries();
			// The offset limits are set once with fixed flags, while the period's limits depend on
			// the enabled flag, so the period goes through AdjustWrapAroundPeriodMinMaxValues
			// instead.
			AutoAdjustPositionMinMaxValues(PositionOffset, _xMotionType.MotionScaling.WrapAround.Offset, true, true, true, false);
			// Must come after WrapAroundPeriodEnabled is created, because it reads that object's
			// Value, which calls GetWrapAroundPeriodEnabled.
			AdjustWrapAroundPeriodMinMaxValues();

			// Subscribed last, after every UI data object exists, because the handlers raise
			// notifications on those objects.
			_xMotionType.MotionScaling.Axis.AxisType.ValueChanged += AxisType_ValueChanged;
			_xMotionType.SpeedUnit.ValueChanged += SpeedUnit_ValueChanged;
			_xMotionType.PositionUnit.ValueChanged += PositionUnit_ValueChanged;
			_xMotionType.MotionScaling.WrapAround.Offset.ValueChanged += WrapAroundOffset_ValueChanged;
			_xMotionType.MotionScaling.WrapAround.Period.ValueChanged += WrapAroundPeriod_ValueChanged;

			_eventsAdded = true;
		}

		/// <summary>
		/// Constructs a new <see cref="ExtendedMotionUiParameterAdapter"/>
		/// </summary>
		/// <param name="isLinear"> True if the movement is linear and false otherwise.</param>
		/// <param name="unitSync"> The synchronization behaviours between speed and position units</param>
		public ExtendedMotionUiParameterAdapter(bool isLinear,
			SpeedPositionSync unitSync = SpeedPositionSync.None)
		{
			// This path attaches no handlers, so _eventsAdded stays false, and it leaves
			// PositionOffset, WrapAroundPeriod, WrapAroundPeriodEnabled and PositionRange unset
			// (null).
			_unitSync = unitSync;
			_xMotionType = new GlbUI_XMotionType();
			_referenceInputMotionType = new GlbUI_XMotionType();

			// isLinear true picks PosUnitm_TimeUnitms and Mm; false picks PosUnitDegr_TimeUnitms
			// and Deg.
			var speedUnit = isLinear ? 
				GlbUI_MotionSpeedUnitValues.PosUnitm_TimeUnitms :
				GlbUI_MotionSpeedUnitValues.PosUnitDegr_TimeUnitms;

			var positionUnit = isLinear ?
				GlbUI_MotionPositionUnitValues.Mm :
				GlbUI_MotionPositionUnitValues.Deg;
			// motionIsLinear is null, so the axis type of the new object is left as it is, and
			// each unit is applied only if the compatibility checks accept it for that axis type.
			Change(motionIsLinear: null, positionUnit: positionUnit, speedUnit: speedUnit);
			InitListEntries();
		}

		/// <inheritdoc />
		public override void Dispose()
		{
			// Detaches exactly the handlers the first constructor attached; instances from the
			// boolean constructor skip this step.
			if (_eventsAdded)
			{
				_xMotionType.MotionScaling.Axis.AxisType.ValueChanged -= AxisType_ValueChanged;
				_xMotionType.SpeedUnit.ValueChanged -= SpeedUnit_ValueChanged;
				_xMotionType.PositionUnit.ValueChanged -= PositionUnit_ValueChanged;
				_xMotionType.MotionScaling.WrapAround.Offset.ValueChanged -= WrapAroundOffset_ValueChanged;
				_xMotionType.MotionScaling.WrapAround.Period.ValueChanged -= WrapAroundPeriod_ValueChanged;
			}

			base.Dispose();
		}

		/// <summary>
		/// Called when <see cref="GlbUI_XMotionType.MotionScaling.WrapAround"/> Offset has changed.
		/// </summary>
		public event OnWrapAroundOffsetChangedEvent OnWrapAroundOffsetChanged;

		/// <summary>
		/// Called when <see cref="GlbUI_XMotionType.MotionScaling.WrapAround"/> Period has changed.
		/// </summary>
		public event OnWrapAroundPeriodChangedEvent OnWrapAroundPeriodChanged;

		/// <summary>
		/// When the axis type changes, it resets units according to _unitSync. For example, with
		/// UpdateSpeed and a switch to Rotation, speedUnit becomes PosUnitDegr_TimeUnitms while
		/// positionUnit stays null, so only the speed unit changes.
		/// </summary>
		private void AxisType_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			GlbUI_MotionSpeedUnitValues? speedUnit = null;
			if (_unitSync == SpeedPositionSync.UpdateSpeed || _unitSync == SpeedPositionSync.UpdateBoth)
			{
				speedUnit = MotionIsLinear ?
					GlbUI_MotionSpeedUnitValues.PosUnitm_TimeUnitms :
					GlbUI_MotionSpeedUnitValues.PosUnitDegr_TimeUnitms;
			}

			GlbUI_MotionPositionUnitValues? positionUnit = null;
			if (_unitSync == SpeedPositionSync.UpdatePosition || _unitSync == SpeedPositionSync.UpdateBoth)
			{
				positionUnit = MotionIsLinear ?
					GlbUI_MotionPositionUnitValues.Mm :
					GlbUI_MotionPositionUnitValues.Deg;
			}

			// Passing null for motionIsLinear keeps Change from writing the axis type again.
			Change(null, positionUnit, speedUnit);
			// Raised after the units are updated, so listeners see units that match the new axis.
			OnMotionIsLinearChanged();
		}

		private void WrapAroundOffset_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			// The enabled flag also depends on the offset, because a negative offset counts as
			// enabled, so it is refreshed here too.
			WrapAroundPeriodEnabled.OnPropertyChanged(nameof(UIData<bool>.Value));
			PositionOffset.OnPropertyChanged(nameof(UIData<double>.Value));
		}

		private void WrapAroundPeriod_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			// Limits are recomputed before the notifications, so bound UI reads the new limits
			// together with the new value.
			AdjustWrapAroundPeriodMinMaxValues();

			WrapAroundPeriodEnabled.OnPropertyChanged(nameof(UIData<bool>.Value));
			WrapAroundPeriod.OnPropertyChanged(nameof(UIData<double>.Value));
		}

		private void AdjustWrapAroundPeriodMinMaxValues()
		{
			// The previous observation is released before a new one is created, so at most one
			// observer stays on the period.
			MemberDisposer.Dispose(ref _wrapAroundPeriodObservation);

			// Reading Value calls GetWrapAroundPeriodEnabled, which derives the flag from the
			// current period and offset.
			if (WrapAroundPeriodEnabled.Value)
			{
				_wrapAroundPeriodObservation = AutoAdjustPositionMinMaxValues(WrapAroundPeriod, _xMotionType.MotionScaling.WrapAround.Period);
			}
			else
			{
				_wrapAroundPeriodObservation = AutoAdjustPositionMinMaxValues(WrapAroundPeriod, _xMotionType.MotionScaling.WrapAround.Period, false);
			}
		}

		/// <summary>
		/// Reference Input Motion Type
		/// </summary>
		public GlbUI_MotionTypeMotionTypeValues InputMotionType => _referenceInputMotionType.MotionType.MotionType.Value;

		/// <summary>
		/// Reference Input Motion Scaling
		/// </summary>
		public GlbXMotionScalingType InputMotionScaling => _referenceInputMotionType.MotionScaling;

		/// <summary>
		/// The display name for the ReferenceInputMotionType
		/// </summary>
		public string MotionInputName { get; set; }

		/// <inheritdoc />
		/// <param name="positionUnit">The <see cref="PositionUnit"/> to set <see cref="IMotionUiParameterAdapter.SelectedPositionUnit"/> to. Set to <code>null</code> to not change its value.</param>
		/// <param name="speedUnit">The <see cref="SpeedUnit"/> to set <see cref="IMotionUiParameterAdapter.SelectedSpeedUnit"/> to. Set to <code>null</code> to not change its value.</param>
		public override void Change(bool? motionIsLinear, GlbUI_MotionPositionUnitValues? positionUnit, GlbUI_MotionSpeedUnitValues? speedUnit)
		{
			// Steps run in order: axis type, then position unit, then speed unit. Units are
			// checked against the axis type just written, so Change(false, Deg,
			// PosUnitDegr_TimeUnitms) can switch the axis to Rotation and have both units
			// accepted.
			if (motionIsLinear != null)
			{
				// The handler is detached during the write so AxisType_ValueChanged does not reset
				// units that this same call is about to set.
				if (_eventsAdded)
				{
					_xMotionType.MotionScaling.Axis.AxisType.ValueChanged -= AxisType_ValueChanged;
				}

				try
				{
					_xMotionType.MotionScaling.Axis.AxisType.Value = motionIsLinear.Value ?
						GlbXMotionScalingAxisAxisTypeValues.Linear :
						GlbXMotionScalingAxisAxisTypeValues.Rotation;

					OnMotionIsLinearChanged();
				}
				finally
				{
					// Runs even if the setter or OnMotionIsLinearChanged throws, so the
					// subscription is never lost.
					if (_eventsAdded)
					{
						_xMotionType.MotionScaling.Axis.AxisType.ValueChanged += AxisType_ValueChanged;
					}
				}
			}

			// An incompatible unit is ignored without error. For example, Mm on a Rotation axis
			// fails the check and leaves the position unit unchanged.
			if (positionUnit != null && CurrentAxisAndNewPositionUnitAreCompatible(positionUnit.Value))
			{
				_xMotionType.PositionUnit.Value = positionUnit.Value;
				// The handler is called directly with null arguments, so the same refresh runs as
				// for a change made from outside.
				PositionUnit_ValueChanged(this, null);
			}

			if (speedUnit != null && CurrentAxisAndNewSpeedUnitAreCompatible(speedUnit.Value))
			{
				_xMotionType.SpeedUnit.Value = speedUnit.Value;
				SpeedUnit_ValueChanged(this, null);
			}
		}

		/// <summary>
		/// A unit listed as linear is compatible only with a Linear axis, and a unit listed as
		/// rotary only with a Rotation axis. Any speed unit not listed in the switch throws
		/// ArgumentOutOfRangeException instead of returning false.
		/// </summary>
		internal override bool CurrentAxisAndNewSpeedUnitAreCompatible(GlbUI_MotionSpeedUnitValues speedUnitValue)
		{
			switch (speedUnitValue)
			{
				case GlbUI_MotionSpeedUnitValues.PosUnitm_TimeUnitms:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionSpeedUnitValues.MmPerSecond:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionSpeedUnitValues.MPerSecond:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionSpeedUnitValues.PosUnitmm_TimeUnitms:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionSpeedUnitValues.PosUnitFieldsize_TimeUnits:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionSpeedUnitValues.DegPerSecond:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Rotation;
				case GlbUI_MotionSpeedUnitValues.PosUnitDegr_TimeUnitms:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Rotation;
				case GlbUI_MotionSpeedUnitValues.RotPerSecond:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Rotation;
				default:
					throw new ArgumentOutOfRangeException(nameof(speedUnitValue), speedUnitValue, null);
			}
		}

		/// <summary>
		/// Follows the same rule as the speed check: Mm, M and the two field-size units need
		/// Linear, while Rot and Deg need Rotation. Any other value throws.
		/// </summary>
		internal override bool CurrentAxisAndNewPositionUnitAreCompatible(GlbUI_MotionPositionUnitValues positionUnitValue)
		{
			switch (positionUnitValue)
			{
				case GlbUI_MotionPositionUnitValues.Mm:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionPositionUnitValues.M:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionPositionUnitValues.PosUnitFieldsize_Actual:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionPositionUnitValues.PosUnitFieldsize_FieldA:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;
				case GlbUI_MotionPositionUnitValues.Rot:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Rotation;
				case GlbUI_MotionPositionUnitValues.Deg:
					return _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Rotation;
				default:
					throw new ArgumentOutOfRangeException(nameof(positionUnitValue), positionUnitValue, null);
			}
		}

		/// <inheritdoc />
		public override bool MotionIsLinear => _xMotionType.MotionScaling.Axis.AxisType.Value == GlbXMotionScalingAxisAxisTypeValues.Linear;

		/// <inheritdoc />
		public override int SelectedPosition => (int)_xMotionType.PositionUnit.Value;

		/// <inheritdoc />
		public override PositionUnit SelectedPositionUnit => PositionUnitList.First(entry => entry.PositionID == (int)_xMotionType.PositionUnit.Value);

		/// <inheritdoc />
		public override string SelectedPositionUnitString => GetPositionString((int)_xMotionType.PositionUnit.Value);

		/// <inheritdoc />
		public override int SelectedSpeed => (int)_xMotionType.SpeedUnit.Value;

		/// <inheritdoc />
		public override SpeedUnit SelectedSpeedUnit => SpeedUnitList.First(entry => entry.UnitID == (int)_xMotionType.SpeedUnit.Value);

		/// <inheritdoc />
		public override string SelectedSpeedUnitString => GetUnitString((int)_xMotionType.SpeedUnit.Value);

		#region ConversionHelper

		/// <inheritdoc />
		public override double FromNormalizedPositionValue(double value)
		{
			// Conversion is allowed only when both input factors are zero. A linear value of 500
			// becomes 500 / 250 = 2 before FromBasePositionValue; a rotary value of 60000 becomes
			// 60000 / 30000 = 2.
			if (MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return FromBasePositionValue((double)(value / 250));
			}

			if (!MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return FromBasePositionValue((double)(value / 30000));
			}

			// Reached whenever either factor is nonzero, for either axis type.
			throw CreateInvalidPosOrSpeedFactorException();
		}

		/// <inheritdoc />
		public double FromNormalizedPositionValueExact(double value)
		{
			// Uses the same divisors and factor rule as FromNormalizedPositionValue but skips
			// FromBasePositionValue. For example, a linear 500 returns 2.
			if (MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return (double)(value / 250);
			}

			if (!MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return (double)(value / 30000);
			}

			throw CreateInvalidPosOrSpeedFactorException();
		}

		/// <inheritdoc />
		public override double FromNormalizedSpeedValue(double value)
		{
			// Linear speeds go to FromBaseSpeedValue unchanged; rotary speeds are divided first,
			// so 240 becomes 2.
			if (MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return FromBaseSpeedValue(value);
			}

			if (!MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return FromBaseSpeedValue((double)(value / 120));
			}

			throw CreateInvalidPosOrSpeedFactorException();
		}

		/// <inheritdoc />
		[Obsolete("ToNormalizedPositionValue is deprecated, please use ToNormalizedRoundedPositionValue instead.")]
		public override double ToNormalizedPositionValue(double value)
		{
			// Multiplies first, then applies ToBasePositionValue. For example, a linear 2 becomes
			// 500 and a rotary 2 becomes 60000 before that call.
			if (MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return ToBasePositionValue((double)(value * 250));
			}

			if (!MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return ToBasePositionValue((double)(value * 30000));
			}

			throw CreateInvalidPosOrSpeedFactorException();
		}
		
		/// <inheritdoc />
		public override long ToNormalizedRoundedPositionValue(double value)
		{
			// Rounds half away from zero and then casts. For example, 2.5 becomes 3 and -2.5
			// becomes -3.
			return (long)Math.Round(ToNormalizedPositionValue(value), MidpointRounding.AwayFromZero);
		}

		/// <inheritdoc />
		public override long ToNormalizedRoundedSpeedValue(double value)
		{
			// Uses the same rounding as the position variant, applied to ToNormalizedSpeedValue.
			return (long)Math.Round(ToNormalizedSpeedValue(value), MidpointRounding.AwayFromZero);
		}

		/// <inheritdoc />
		public override double ToNormalizedSpeedValue(double value)
		{
			// Linear speeds pass to ToBaseSpeedValue unchanged; rotary speeds are multiplied
			// first, so 2 becomes 240.
			if (MotionIsLinear && 
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return ToBaseSpeedValue(value);
			}

			if (!MotionIsLinear &&
				InputMotionScaling.Scaling.PosFactor.Value == 0 &&
				InputMotionScaling.Scaling.SpeedFactor.Value == 0)
			{
				return ToBaseSpeedValue((double)(value * 120));
			}

			throw CreateInvalidPosOrSpeedFactorException();
		}

		/// <summary>
		/// A shared factory, so every conversion method throws the same exception type and message.
		/// </summary>
		private static InvalidOperationException CreateInvalidPosOrSpeedFactorException()
		{
			return new InvalidOperationException("Invalid PosFactor / SpeedFactor: the FEs only support PosFactor=0 and SpeedFactor=0, other values are currently not allowed and they would change all position and speed values. Don't change these two parameters in Debug View!");
		}

		#endregion

		private void InitListEntries()
		{
			// Creates one entry for each possible value of the parameter, with the enum's integer
			// value as its id and display text from GetPositionString.
			PositionUnitList = _xMotionType.PositionUnit.PossibleValues.Select(
				possibleValue => new PositionUnit((int)possibleValue, GetPositionString((int)possibleValue))).ToList();

			// Rotary units are named, not taken from the enum order: the type library numbers its later linear
			// units after the rotary ones.
			var rotaryPositions = new[] { (int)GlbUI_MotionPositionUnitValues.Rot, (int)GlbUI_MotionPositionUnitValues.Deg };
			LinearPositionUnitList = PositionUnitList.Where(possibleValue => !rotaryPositions.Contains(possibleValue.PositionID)).ToList();
			RotatoryPositionUnitList = PositionUnitList.Where(possibleValue => rotaryPositions.Contains(possibleValue.PositionID)).ToList();

			SpeedUnitList = _xMotionType.SpeedUnit.PossibleValues.Select(
				possibleValue => new SpeedUnit((int)possibleValue, GetUnitString((int)possibleValue))).ToList();

			// Speed units are split the same way as position units: ids in this array count as
			// rotary, and every other possible value counts as linear.
			var rotarySpeeds = new[]
			{
				(int)GlbUI_MotionSpeedUnitValues.RotPerSecond, (int)GlbUI_MotionSpeedUnitValues.RotPerMinute, (int)GlbUI_MotionSpeedUnitValues.DegPerSecond,
				(int)GlbUI_MotionSpeedUnitValues.PosUnitDegr_TimeUnitms, (int)GlbUI_MotionSpeedUnitValues.radiansPerSecond,
			};
			LinearSpeedUnitList = SpeedUnitList.Where(possibleValue => !rotarySpeeds.Contains(possibleValue.UnitID)).ToList();
			RotatorySpeedUnitList = SpeedUnitList.Where(possibleValue => rotarySpeeds.Contains(possibleValue.UnitID)).ToList();
		}

		#region Position sensor range

		/// <summary>
		/// Human readable position range.
		/// </summary>
		public StringUIData PositionRange { get; private set; }

		/// <summary>
		/// When wrap-around is disabled, the bounds come from converting the whole int range. When
		/// it is enabled, they run from offset to offset + period. For example, a linear axis with
		/// offset 250 and period 2500 shows FromBasePositionValue(1) to FromBasePositionValue(11).
		/// </summary>
		private void GetPositionRange(GetValue data)
		{
			string maximumPossibleRange;
			if (!WrapAroundPeriodEnabled.Value)
			{
				var minPosition = FromNormalizedPositionValue(int.MinValue);
				var maxPosition = FromNormalizedPositionValue(int.MaxValue);
				// The upper bound is shown as exclusive ("<") and the lower bound as inclusive
				// ("≥").
				maximumPossibleRange = string.Format("≥ {0} ... < {1}",
					BasicMotionUiParameterAdapter.FormatNumber(minPosition),
					BasicMotionUiParameterAdapter.FormatNumber(maxPosition));
			}
			else
			{
				var position = FromNormalizedPositionValue(_xMotionType.MotionScaling.WrapAround.Offset.Value);
				// The sum is computed on the stored integer values and converted only once,
				// afterwards.
				var endPosition =
					_xMotionType.MotionScaling.WrapAround.Period.Value +
					_xMotionType.MotionScaling.WrapAround.Offset.Value;
				maximumPossibleRange = string.Format("≥ {0} ... < {1}",
					BasicMotionUiParameterAdapter.FormatNumber(position),
					BasicMotionUiParameterAdapter.FormatNumber(FromNormalizedPositionValue(endPosition)));
			}

			data.OverrideReturnValue(maximumPossibleRange);
		}

		#endregion Position sensor range

		#region Position offset

		/// <summary>
		/// The wrap-around position offset.
		/// </summary>
		public NumericUIData<double> PositionOffset
		{ get; private set; }

		/// <summary>
		/// The wrap-around position offset.
		/// </summary>
		public int NormalizedPositionOffset
		{
			get
			{
				return _xMotionType.MotionScaling.WrapAround.Offset.Value;
			}
		}

		/// <summary>
		/// First the stored value is written, then listeners and the dependent range and flag are
		/// refreshed, then the value is committed. The own notification comes last so the display
		/// rereads the converted stored value.
		/// </summary>
		private void SetPositionOffsetValue(SetValue data)
		{
			UiValueToParameterConverter.SetPositionValue(_xMotionType.MotionScaling.WrapAround.Offset, data, this);
			EventHelper.UnsafeFire(OnWrapAroundOffsetChanged);
			PositionRange.OnPropertyChanged(nameof(UIData<double>.Value));
			WrapAroundPeriodEnabled.OnPropertyChanged(nameof(UIData<bool>.Value));
			data.CommitValue();
			PositionOffset.OnPropertyChanged(nameof(UIData<double>.Value));
		}

		private void GetPositionOffsetValue(GetValue data)
		{
			// Shows the stored integer converted into display units for the current axis and unit.
			var denormalized = FromNormalizedPositionValue(_xMotionType.MotionScaling.WrapAround.Offset.Value);
			data.OverrideReturnValue(denormalized);
		}

		#endregion

		#region Motion period with wrap around

		/// <summary>
		/// Whether position wrap around is enabled.
		/// </summary>
		public ChoiceUIData<bool> WrapAroundPeriodEnabled
		{ get; private set; }

		/// <summary>
		/// Enabling sets the period to 1 in display units through SetWrapAroundPeriodValue.
		/// Disabling zeros both the period and the offset, so GetWrapAroundPeriodEnabled then reads
		/// false (period 0, offset not negative).
		/// </summary>
		private void SetWrapAroundPeriodEnabled(SetValue data)
		{
			var newValue = (bool)data.NewValue;
			if (newValue)
			{
				WrapAroundPeriod.Value = 1;
			}
			else
			{
				WrapAroundPeriod.Value = 0;
				PositionOffset.Value = 0;
			}
			// Committed only after the period and offset writes, so the flag and the parameters
			// agree when the commit is seen.
			data.CommitValue(newValue);
			PositionRange.OnPropertyChanged(nameof(UIData<double>.Value));
		}

		private void GetWrapAroundPeriodEnabled(GetValue data)
		{
			// No flag is stored; the value is derived. For example, period 0 with offset -5 reads
			// true, while period 0 with offset 0 reads false.
			var newValue = _xMotionType.MotionScaling.WrapAround.Period.Value > 0 ||
				_xMotionType.MotionScaling.WrapAround.Offset.Value < 0;
			data.OverrideReturnValue(newValue);
		}

		/// <summary>
		/// The wrap-around period.
		/// </summary>
		public NumericUIData<double> WrapAroundPeriod
		{ get; private set; }

		/// <summary>
		/// The wrap-around period.
		/// </summary>
		public int NormalizedWrapAroundPeriod
		{
			get
			{
				return _xMotionType.MotionScaling.WrapAround.Period.Value;
			}
		}

		/// <summary>
		/// Same order as SetPositionOffsetValue, but applied to the period parameter and its event.
		/// </summary>
		private void SetWrapAroundPeriodValue(SetValue data)
		{
			UiValueToParameterConverter.SetPositionValue(_xMotionType.MotionScaling.WrapAround.Period, data, this);
			EventHelper.UnsafeFire(OnWrapAroundPeriodChanged);
			PositionRange.OnPropertyChanged(nameof(UIData<double>.Value));
			WrapAroundPeriodEnabled.OnPropertyChanged(nameof(UIData<bool>.Value));
			data.CommitValue();
			WrapAroundPeriod.OnPropertyChanged(nameof(UIData<double>.Value));
		}

		private void GetWrapAroundPeriodValue(GetValue data)
		{
			// Converts the stored period with the same position conversion used for the offset.
			var denormalized = FromNormalizedPositionValue(_xMotionType.MotionScaling.WrapAround.Period.Value);
			data.OverrideReturnValue(denormalized);
		}

		/// <summary>
		/// Adopt the wrap around parameters from another instance.
		/// </summary>
		public void AdoptWrapAroundFrom(ExtendedMotionUiParameterAdapter other)
		{
			// Values are copied only between adapters with the same axis type; otherwise an
			// ArgumentException is thrown before anything changes.
			if (MotionIsLinear != other.MotionIsLinear)
			{
				throw new ArgumentException("Can't adopt the wrap around values: the source input has a different axis type.");
			}

			// The other instance's stored values are converted with this instance's conversion and
			// written through the UI setters, so each write fires its change event and refreshes
			// the range text.
			WrapAroundPeriod.Value = FromNormalizedPositionValue(other.NormalizedWrapAroundPeriod);
			PositionOffset.Value = FromNormalizedPositionValue(other.NormalizedPositionOffset);
		}

		#endregion
	}
}
