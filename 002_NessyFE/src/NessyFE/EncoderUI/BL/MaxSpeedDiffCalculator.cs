using System;
using System.Collections.Generic;
using System.Linq;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Properties;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.BL
{
	internal sealed class MaxSpeedDiffCalculator
	{
		/// <summary>
		/// Constructs a new MaxSpeedDiffCalculator instance.
		/// </summary>
		/// <param name="configValue">The config value.</param>
		/// <param name="defaultConfigValue">The default config value.</param>
		/// <param name="userUnit">The user unit.</param>
		/// <param name="axisType">The axis type.</param>
		/// <param name="logicCycleTime">The current logic cycle time.</param>
		public MaxSpeedDiffCalculator(short configValue, short defaultConfigValue,
			GlbUI_MotionSpeedUnitValues userUnit, GlbMotionScalingAxisTypeValues axisType,
			uint logicCycleTime)
		{
			ConfigValue = configValue;
			ConfigValueErrors = new List<EncoderUIDataError>();
			UserValueErrors = new List<EncoderUIDataError>();
			_defaultConfigValue = defaultConfigValue;
			// A config value of 0 means monitoring is off, so the flag is derived from it here and
			// after axis changes.
			IsWithMonitoring = ConfigValue != 0;
			_axisType = axisType;
			_logicCycleTime = logicCycleTime;

			// Config values are always in the axis base unit; only the user side of the unit can
			// be changed later.
			Unit = new DualValue<GlbUI_MotionSpeedUnitValues>(GetBaseUnit(axisType), userUnit);
			CalculateUserValue();
			ValidateConfigValue();
		}

		/// <summary>
		/// Gets whether the max speed diff monitoring is enabled.
		/// </summary>
		public bool IsWithMonitoring { get; private set; }

		/// <summary>
		/// Gets the current user value of the max speed diff.
		/// </summary>
		/// <remarks>
		/// In 1 for 'increments/cycle' or in mm/s or µm/s respectively in the LinearWithLinarEncoder case.
		/// </remarks>
		public double UserValue { get; private set; }

		/// <summary>
		/// Gets the current config value of the max speed diff.
		/// </summary>
		/// <remarks>
		/// In 1 for 'increments/cycle' or in mm/s or µm/s respectively in the LinearWithLinarEncoder case.
		/// </remarks>
		public short ConfigValue { get; private set; }

		/// <summary>
		/// Gets the errors for the config value.
		/// </summary>
		public IList<EncoderUIDataError> ConfigValueErrors { get; private set; }

		/// <summary>
		/// Gets the errors for the user value.
		/// </summary>
		public IList<EncoderUIDataError> UserValueErrors { get; private set; }

		/// <summary>
		/// Gets the unit.
		/// </summary>
		public DualValue<GlbUI_MotionSpeedUnitValues> Unit { get; private set; }

		/// <summary>
		/// Sets whether speed monitoring is enabled.
		/// </summary>
		/// <param name="withMonitoring">True if speed monitoring is enabled, false otherwise.</param>
		public void SetIsWithMonitoring(bool withMonitoring)
		{
			if (IsWithMonitoring == withMonitoring) return;

			ClearErrors();
			IsWithMonitoring = withMonitoring;

			if (IsWithMonitoring)
			{
				// When monitoring is switched on, the smallest nonzero config value 1 is used as
				// the start value.
				ConfigValue = 1;
				CalculateUserValue();
			}
			else
			{
				ConfigValue = 0;
				CalculateUserValue();
			}

			ValidateConfigValue();
		}

		/// <summary>
		/// Increase the config value for the max speed diff by 1.
		/// </summary>
		public void IncreaseConfigValue()
		{
			// The guard stops the checked increment from throwing at the short limit.
			if (ConfigValue == Int16.MaxValue) return;

			ClearErrors();
			ConfigValue = checked((short) (ConfigValue + 1));

			CalculateUserValue();
			ValidateConfigValue();
		}

		/// <summary>
		/// Decrease the config value for the max speed diff by 1.
		/// </summary>
		public void DecreaseConfigValue()
		{
			if (ConfigValue == Int16.MinValue) return;

			ClearErrors();
			ConfigValue = checked((short)(ConfigValue - 1));

			CalculateUserValue();
			ValidateConfigValue();
		}

		/// <summary>
		/// Sets a new user value for the monitoring speed diff.
		/// </summary>
		/// <param name="newValue">The new user value.</param>
		public void SetUserValue(double newValue)
		{
			// Changes below 0.0009 are treated as equal, so float noise from displaying a rounded
			// value does not trigger a recalculation.
			if (Math.Abs(UserValue - newValue) > 0.0009)
			{
				ClearErrors();
				UserValue = newValue;
				ValidateUserValue();
				
				// When the user value cannot be converted, the config value is kept and only
				// revalidated.
				if (UserValueErrors.Any())
				{
					ValidateConfigValue();
				}
				else
				{
					ConfigValue = CalculateConfigValue();
					// The user value is recalculated from the rounded config value so the display
					// shows the value actually stored.
					CalculateUserValue();
					ValidateConfigValue();
				}
			}
		}

		/// <summary>
		/// Sets the user unit for the display of the max speed diff.
		/// </summary>
		/// <param name="userUnit">The user unit to display instead of the base unit.</param>
		public void SetUserUnit(GlbUI_MotionSpeedUnitValues userUnit)
		{
			if (Unit.UserVal != userUnit)
			{
				Unit = Unit.SetUserVal(userUnit);
				CalculateUserValue();
			}
		}

		/// <summary>
		/// Reacts to an axis type changed event.
		/// </summary>
		/// <param name="axisType">The new axis type.</param>
		public void OnChangeAxisType(GlbMotionScalingAxisTypeValues axisType)
		{
			if (axisType != _axisType)
			{
				ClearErrors();
				_axisType = axisType;
				// An axis change resets to the default config value and the base unit, discarding
				// the user's unit choice.
				ConfigValue = _defaultConfigValue;
				Unit = new DualValue<GlbUI_MotionSpeedUnitValues>(GetBaseUnit(_axisType));
				CalculateUserValue();
				IsWithMonitoring = ConfigValue != 0;
				ValidateConfigValue();
			}
		}

		private short CalculateConfigValue()
		{
			decimal configValue = UnitCalculator.CalculateSpeedConfigValue(UserValue, Unit.UserVal);
			// The explicit short cast on a decimal throws OverflowException when out of range;
			// ValidateUserValue relies on this.
			return (short) Math.Round(configValue, MidpointRounding.AwayFromZero);
		}

		private void CalculateUserValue()
		{
			decimal userValue = UnitCalculator.CalculateSpeedUserValue(ConfigValue, Unit.UserVal);
			UserValue = (double)RoundUserValue(userValue);
		}

		private decimal RoundUserValue(decimal newUserValue)
		{
			int decimalPlacesForCurrentUnit = UnitCalculator.GetNumberOfDecimalPlacesForUnit(Unit.UserVal);
			return Math.Round(newUserValue, decimalPlacesForCurrentUnit);
		}

		private static GlbUI_MotionSpeedUnitValues GetBaseUnit(GlbMotionScalingAxisTypeValues axisType)
		{
			if (axisType == GlbMotionScalingAxisTypeValues.Rotation)
			{
				return GlbUI_MotionSpeedUnitValues.GlbUI_SPEED_UNIT_INCREMENTS_PER_CYCLE;
			}
			return GlbUI_MotionSpeedUnitValues.MmPerSecond;
		}

		private void ClearErrors()
		{
			ConfigValueErrors.Clear();
			UserValueErrors.Clear();
		}

		private void ValidateUserValue()
		{
			try
			{
				CalculateConfigValue();
			}
			catch (OverflowException)
			{
				var ex = new InvalidParameterException("The max speed diff user value is too large for the config value.", 
														InvalidParameter.MaxSpeedDiffUserValueIsTooLarge);

				UserValueErrors.Add(EncoderUIDataError.ForUIParam(ex));
			}
		}

		private void ValidateConfigValue()
		{
			// Negative config values are cast to ulong as very large numbers and so also fail this
			// check. Example: 100 * 400 = 40000 > 32767.
			ulong configValueTimesLogicCycleTime = ((ulong)ConfigValue) * _logicCycleTime;
			if (configValueTimesLogicCycleTime > (ulong)Int16.MaxValue)
			{
				var ex = new InvalidParameterException("The max speed diff multiplied by the logic cycle time is larger than an INT16.",
														InvalidParameter.MaxSpeedDiffIsTooLarge);

				ConfigValueErrors.Add(EncoderUIDataError.ForConfigParam(ex));
			}
		}

		private readonly short _defaultConfigValue;
		private GlbMotionScalingAxisTypeValues _axisType;
		private readonly uint _logicCycleTime;
	}
}
