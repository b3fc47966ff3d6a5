/*
 * A nullable-uint spinner built on the Xceed BaseUpDown. Typed values are clamped to Minimum and
 * Maximum and passed through Calculations.CalculateMultipleOfDouble, and text is parsed and
 * formatted with the control's culture and format string. Spin steps are computed without letting
 * unsigned arithmetic wrap. With AllowValueToSpinToLimits and no IntervalBaseValue, an
 * overshooting step stops at the bound; otherwise it is refused, and SetValidSpinDirection sets
 * the spinner buttons to match.
 */
using System;
using System.Windows;
using Xceed.Wpf.Toolkit;

namespace lib.WpfExtensions.Core.Controls
{
	public class UIntUpDown : BaseUpDown<uint?>
	{
		static UIntUpDown()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(UIntUpDown), new FrameworkPropertyMetadata(typeof(UIntUpDown)));
			DefaultValueProperty.OverrideMetadata(typeof(UIntUpDown), new FrameworkPropertyMetadata((uint)0));
			// Changing Increment reruns SetValidSpinDirection so the spinner buttons fit the new
			// step.
			IncrementProperty.OverrideMetadata(typeof(UIntUpDown), new FrameworkPropertyMetadata((uint)1, OnIncrementChanged));
			MaximumProperty.OverrideMetadata(typeof(UIntUpDown), new FrameworkPropertyMetadata(UInt32.MaxValue));
			MinimumProperty.OverrideMetadata(typeof(UIntUpDown), new FrameworkPropertyMetadata((uint)0));
		}

		private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var upDown = (UIntUpDown)d;
			upDown.SetValidSpinDirection();
		}

		protected override uint? CoerceValue(uint? value)
		{
			if (!value.HasValue)
			{
				return null;
			}

			var newValue = value.Value;

			// Lifted comparisons are false when a bound is null, so a null Minimum or Maximum
			// skips that side of the clamp.
			if (newValue < Minimum)
			{
				newValue = Minimum.Value;
			}
			else if (value > Maximum)
			{
				newValue = Maximum.Value;
			}

			var baseValue = IntervalBaseValue;

			newValue = (uint)Calculations.CalculateMultipleOfDouble(
				newValue, 
				Minimum ?? 0, 
				Maximum ?? UInt32.MaxValue, 
				Increment, 
				baseValue);

			return newValue;
		}

		protected override void OnIncrement()
		{
			var v = Value;
			// A null Value spins to DefaultValue instead of stepping.
			if (!v.HasValue)
			{
				Value = DefaultValue;
				return;
			}

			if (AllowValueToSpinToLimits && IntervalBaseValue == null) {
				if (Maximum == null || Increment == null || Value == null)
					return;

				uint next = (Value.Value + Increment.Value);
				// A sum below the old value means the addition wrapped past uint.MaxValue. It
				// saturates and is then clamped, so Value 4294967290 plus 10 gives Maximum rather
				// than 4.
				if (next < Value.Value)
					next = uint.MaxValue;
				uint value = Math.Min(next, Maximum.Value);
				Value = value;
				return;
			}

			// Increment is uint?, so a null Increment makes sum null and steppedValue zero.
			var sum = Value.Value + Increment;
			var steppedValue = (uint?)sum.GetValueOrDefault();

			// In this mode a step past Maximum is refused outright. Value 8 with Increment 5 and
			// Maximum 10 stays 8, where spin-to-limits mode would give 10.
			if (steppedValue <= Maximum.GetValueOrDefault() && Maximum.HasValue && !(sum < Value.Value))
			{
				Value = steppedValue;
			}
		}

		protected override void OnDecrement()
		{
			var v = Value;
			if (!v.HasValue)
			{
				Value = DefaultValue;
				return;
			}

			if (AllowValueToSpinToLimits && IntervalBaseValue == null) {
				if (Minimum == null || Increment == null || Value == null)
					return;

				uint next = (Value.Value - Increment.Value);
				// A difference above the old value means the subtraction went below zero. Value 3
				// minus 5 becomes 0 and then Minimum.
				if (next > Value.Value)
					next = uint.MinValue;
				uint value = Math.Max(next, Minimum.Value);
				Value = value;
				return;
			}

			var difference = Value.Value - Increment;
			var steppedValue = (uint?)difference.GetValueOrDefault();

			if (steppedValue >= Minimum.GetValueOrDefault() && Minimum.HasValue && !(difference > Value.Value))
			{
				Value = steppedValue;
			}
		}

		protected override uint? ConvertTextToValue(string text)
		{
			uint? result = null;

			if (String.IsNullOrEmpty(text))
			{
				return result;
			}

			// The infinity sign maps straight to InfinityValue, without coercion.
			if (text == "∞" && InfinityValue != null)
			{
				return InfinityValue;
			}

			try
			{
				result = FormatString.Contains("P")
							? (uint)NumericUpDown<uint?>.ParsePercent(text, CultureInfo)
							: ParseUInt(text, CultureInfo);
				result = CoerceValue(result);
			}
			catch
			{
				// Any parse failure, such as "-5" or a number above uint.MaxValue, restores the
				// text of the current Value and keeps that value.
				Text = ConvertValueToText();
				return Value;
			}
			return result;
		}

		private static uint ParseUInt(string text, IFormatProvider cultureInfo)
		{
			return uint.Parse(text, System.Globalization.NumberStyles.Any, cultureInfo);
		}

		protected override string ConvertValueToText()
		{
			// Sets IsInfinity as a side effect every time text is produced.
			IsInfinity = Value == InfinityValue && InfinityValue != null;
			if (IsInfinity)
			{
				return "∞";
			}

			if (Value == null)
			{
				return String.Empty;
			}

			return Value.Value.ToString(FormatString, CultureInfo);
		}

		protected override void SetValidSpinDirection()
		{
			var validDirections = ValidSpinDirections.None;
			if (AllowValueToSpinToLimits && IntervalBaseValue == null)
			{
				var max = Maximum ?? uint.MaxValue;
				var min = Minimum ?? 0;
				if (Value < max)
					validDirections |= ValidSpinDirections.Increase;
				if (Value > min)
					validDirections |= ValidSpinDirections.Decrease;
			}
			else
			{
				var incrementResult = Value + Increment ?? 1;
				var decrementResult = Value - Increment ?? 1;

				// Increase stays enabled for a null Value because a spin then sets DefaultValue.
				if (incrementResult < Value || incrementResult <= Maximum || Value == null)
				{
					validDirections |= ValidSpinDirections.Increase;
				}

				if (decrementResult > Value || decrementResult >= Minimum || Value == null)
				{
					validDirections |= ValidSpinDirections.Decrease;
				}
			}

			if (Spinner != null)
			{
				Spinner.ValidSpinDirection = validDirections;
			}
		}

		protected override void ValidateValue(uint? value)
		{
			var validValue = CoerceValue(value);

			// Assigns only on a change, so a value that is already valid raises no property
			// change.
			if (Value != validValue) Value = validValue;
		}
	}
}
