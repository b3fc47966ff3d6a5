/*
 * Converts between an enum value and a bool, so one enum property can drive a group of check
 * controls, one per member. Convert gives true when the bound value equals the member named by the
 * converter parameter, and ConvertBack turns a checked state back into that member.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
	class EnumBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string parameterString = parameter as string;
			if (parameterString == null)
				return DependencyProperty.UnsetValue;

			// A value with no matching member, such as an integer cast to the enum, yields
			// UnsetValue rather than false.
			if (Enum.IsDefined(value.GetType(), value) == false)
				return DependencyProperty.UnsetValue;

			// Enum.Parse throws ArgumentException if the parameter names no member of the value's
			// enum type.
			object parameterValue = Enum.Parse(value.GetType(), parameterString);

			if(parameterValue.Equals(value))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			string parameterString = parameter as string;
			if (parameterString == null)
				return DependencyProperty.UnsetValue;
			// An unchecked button leaves the source alone; otherwise returns the member named by
			// the parameter.
			if (value is bool && (bool)value == false)
				return Binding.DoNothing;
			return Enum.Parse(targetType, parameterString);
		}
	}
}
