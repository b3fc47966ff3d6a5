using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;
using lib.WpfExtensions.Core.Converters;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.Properties;
using NessyFETypes.DMonUIMotionTypes;




namespace NessyFE.EncoderUI.Converters
{
	/// <summary>
	/// Turns a speed unit, given either as the enum itself or wrapped in IUIData, into localized
	/// display text. By default " " plus the per-ms text is appended, for example the km/h text
	/// becomes "km/h &lt;per ms&gt;".
	/// </summary>
	internal class UnitToStringConverter : IValueConverter
	{
		public FE_EncoderUI Resources { get; set; }

		public bool DontAddPerMS { get; set; }

		#region IValueConverter Members

		#region Implementation of IValueConverter

		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		/// <param name="value">The value produced by the binding source.</param><param name="targetType">The type of the binding target property.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Returns the raw value in the designer or before Resources is set, so bindings still
			// show something.
			if (ConverterUtils.IsDesignMode() || Resources == null)
				return value;

			var unit = GetUnit(value);

			switch (unit)
			{
				case GlbUI_MotionSpeedUnitValues.CmPerSecond:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_CmPerSecond);
				case GlbUI_MotionSpeedUnitValues.DegPerSecond:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_DegPerSecond);
				case GlbUI_MotionSpeedUnitValues.KmPerHour:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_KmPerHour);
				case GlbUI_MotionSpeedUnitValues.MPerMinute:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_MPerMinute);
				case GlbUI_MotionSpeedUnitValues.MPerSecond:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_MPerSecond);
				case GlbUI_MotionSpeedUnitValues.MmPerSecond:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_MmPerSecond);
				case GlbUI_MotionSpeedUnitValues.RotPerMinute:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_RotPerMinute);
				case GlbUI_MotionSpeedUnitValues.RotPerSecond:
					return AddPerMSIfNeeded(Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_RotPerSecond);
			}

			// Unlisted enum values fail only in debug builds. Release builds show the placeholder
			// text.
			Debug.Fail("Unknown unit " + unit + ".");

			return "<Unknown unit>";
		}

		private static GlbUI_MotionSpeedUnitValues GetUnit(object value)
		{
			if (value is GlbUI_MotionSpeedUnitValues)
				return (GlbUI_MotionSpeedUnitValues)value;

			// Any value that is neither the enum nor IUIData of it throws InvalidCastException
			// here, and null throws NullReferenceException.
			var data = (IUIData<GlbUI_MotionSpeedUnitValues>)value;
			return data.Value;
        }

		private string AddPerMSIfNeeded(string unit)
		{
			if (DontAddPerMS)
				return unit;

			return unit + " " + Resources.Strings.cl0DorrerenFunctionElementsEncoderUI_PerMS;
		}

		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		/// <param name="value">The value that is produced by the binding target.</param><param name="targetType">The type to convert to.</param><param name="parameter">The converter parameter to use.</param><param name="culture">The culture to use in the converter.</param>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// One-way converter: writes back to the source are always ignored.
			return Binding.DoNothing;
		}

		#endregion

		#endregion
	}
}
