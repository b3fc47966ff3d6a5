/*
 * Holds a numeric value of type T together with a default, a minimum and a maximum, all limited by
 * a bit width fixed at construction. A per-type traits object does every comparison and turns
 * requested bounds into ones the bit width allows, and Init sets the bounds first so that the
 * value and the default can be checked against them. Assigning Value directly shows a message box
 * on a range violation and keeps the old value, while Init and the binary read path go through
 * SetValueOrThrow and throw instead. Binary read and write branch on TypeFamily into the signed,
 * unsigned or floating point stream methods. Text parsing works in two phases: ParseCore validates
 * and stores a holder in the deserialization info, and CommitCore applies it later.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types.Numeric;

// ReSharper disable PossibleMultipleEnumeration

namespace Dorreren.FE.Types
{
	/// <summary>Holds a generic numeric value.</summary>
	public class FENumericType<T> : FENumericType,
		IFEBasicType<T>
	{
		/// <summary>
		/// Static in a generic class, so there is one traits instance per closed type T; it
		/// supplies the type family, comparisons and bit-width-dependent limits.
		/// </summary>
		private static readonly FENumericTraits<T> Traits = FENumericTraitsCache.Get<T>();

		private T _defaultValue;
		private T _value;
		private T _minValue;
		private T _maxValue;
		/// <summary>
		/// Set once in the constructor; the MinValue and MaxValue setters and Init pass every bound
		/// through the traits together with this width.
		/// </summary>
		private readonly int _bitWidth;

		/// <summary>Create a new FE numeric type</summary>
		/// <param name="value">The initial value.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <param name="minValue">The minimum value.</param>
		/// <param name="maxValue">The maximum value.</param>
		/// <param name="bitWidth">
		///  The bit width. If this is omitted or not greater than zero, the native bit length of <typeparamref name="T" /> is used.
		/// </param>
		public FENumericType (T value, T defaultValue, T minValue, T maxValue, int bitWidth = -1)
		{
			// A non-positive width, such as the default -1, falls back to the native bit width of
			// T.
			if (bitWidth <= 0)
				bitWidth = NumericTypeHelper.GetNativeBitWidth(typeof(T));

			// Called with the final width, so a width taken from the native fallback is checked
			// the same way as a width passed in by the caller.
			NumericTypeHelper.ThrowIfNumericTypeIsTooSmall(typeof(T), bitWidth);

			_bitWidth = bitWidth;
			// Set before Init so that any exception message raised from Init already has a name to
			// show.
			Name = "?"; // temp name

			Init(value, defaultValue, minValue, maxValue);
		}

		/// <summary>Init the object's values.</summary>
		/// <param name="value">The initial value.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <param name="minValue">The minimum value.</param>
		/// <param name="maxValue">The maximum value.</param>
		public void Init (T value, T defaultValue, T minValue, T maxValue)
		{
			// Bounds are first adjusted to what BitWidth allows, so the min/max comparison below
			// works on the adjusted values.
			minValue = Traits.CalculateMinValue(minValue, BitWidth);
			maxValue = Traits.CalculateMaxValue(maxValue, BitWidth);

			// Only min greater than max is rejected; equal bounds are allowed, and nothing is
			// rejected when bounds checks are disabled.
			if (!AreBoundsChecksDisabled && Traits.IsLargerThan(minValue, maxValue))
			{
				var msg = string.Format("Can't set min/max values of type '{0}': the min value {1} is larger than the max value {2}.",
					Name, minValue, maxValue);
				throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
			}

			// The bounds are stored before value and default, because SetValueOrThrow and the
			// DefaultValue setter check against MinValue and MaxValue.
			_minValue = minValue;
			_maxValue = maxValue;

			// The value is assigned before the default, so if the default is rejected the new
			// bounds and value remain in place.
			SetValueOrThrow(value);
			DefaultValue = defaultValue;
		}

		/// <summary>Sets the value; an out-of-range value throws and keeps the old value.</summary>
		private void SetValueOrThrow (T value)
		{
			string errorMessage;
			// The check happens here so that a violation throws instead of reaching the message
			// box branch of the Value setter.
			if (!CanAssignValue(value, out errorMessage))
				throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, errorMessage));
			// The Value setter checks again, but that check passes because the same test has just
			// succeeded.
			Value = value;
		}

		/// <summary>The C# runtime type</summary>
		public override Type ValueType
		{
			get { return typeof(T); }
		}

		/// <summary>The family of the type.</summary>
		public override NumericTypeFamily TypeFamily
		{
			// Decides which branch the binary read, binary write and text parse methods take.
			get { return Traits.TypeFamily; }
		}

		/// <summary>The bit width needed to serialize the value.</summary>
		public override int BitWidth
		{
			get { return _bitWidth; }
		}

		#region IFEBasicType<T> Members

		/// <summary>The default value, also needed as fallback for missing information.</summary>
		public T DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				// Equality is tested before the bounds, so assigning the current default raises no
				// event, even when that default lies outside the bounds.
				if (Traits.AreEqual(_defaultValue, value)) return;
				// Example: with bounds 0..100, a default of -5 throws here as too small and a
				// default of 150 throws below as too large; the field stays unchanged.
				if (!AreBoundsChecksDisabled && Traits.IsSmallerThan(value, MinValue))
				{
					var msg = string.Format("Can't change default value of type '{0}'. The new default value {1} is too small. The minimum value is {2}.",
						Name, value, MinValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}
				if (!AreBoundsChecksDisabled && Traits.IsLargerThan(value, MaxValue))
				{
					var msg = string.Format("Can't change default value of type '{0}'. The new default value {1} is too large. The maximum value is {2}.",
						Name, value, MaxValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}

				_defaultValue = value;
				// Raised only after a real change has been stored.
				OnPropertyChanged(nameof(DefaultValue));
			}
		}

		/// <summary>The current value.</summary>
		public T Value
		{
			get
			{
				return _value;
			}
			set
			{
				// An unchanged value returns at once, with no validation and no events.
				if (Traits.AreEqual(_value, value)) return;

				string errorMessage;
				// An out-of-range value shows a message box and keeps the old value. Init and the
				// binary read use SetValueOrThrow, so they throw instead.
				if (!CanAssignValue(value, out errorMessage))
				{
					// The rejected value is dropped and _value keeps its old content.
					MessageBox.Show(errorMessage);
				}
				else
				{
					// The event arguments are built before the assignment so they capture the
					// previous value.
					var args = new ValueChangedEventArgs(this, _value, value, "Numeric '" + Name + "': Value is changed.");
					_value = value;
					// ValueChanged fires only after the field already holds the new value.
					OnValueChanged(args);
				}

				// Raised on both branches, so listeners re-read Value even after a rejection.
				OnPropertyChanged(nameof(Value));
			}
		}

		/// <summary>Tells if the value can be set - based on min/max constraint.</summary>
		public bool CanAssignValue(T newValue)
		{
			string ignored;
			return CanAssignValue(newValue, out ignored);
		}
		#endregion

		/// <summary>Coerces the passed value into a value Min .. Max.</summary>
		public T CoalesceToMinMax(T newValue)
		{
			// Clamps into the current bounds without looking at AreBoundsChecksDisabled; with
			// bounds 10..20, 5 gives 10, 25 gives 20 and 15 stays 15.
			return Traits.IsSmallerThan(newValue, MinValue) ? MinValue :
					Traits.IsLargerThan(newValue, MaxValue) ? MaxValue :
					newValue;
		}

		/// <summary>Tells if the value can be set - based on min/max constraint - or error message on <c>false</c>.</summary>
		protected bool CanAssignValue(T newValue, out string errorMessage)
		{
			errorMessage = null;

			// Disabled checks, or a value equal to the current one, always pass, even if the
			// current value lies outside the bounds.
			if (AreBoundsChecksDisabled || Traits.AreEqual(_value, newValue))
			{
				return true;
			}
			else if (Traits.IsSmallerThan(newValue, MinValue))
			{
				// The minimum is tested before the maximum, so for inverted bounds a value smaller
				// than both reports the too-small message.
				errorMessage = string.Format("Can't change value of type '{0}'. The new value {1} is too small. The minimum value is {2}.",
				   Name, newValue, MinValue);
				return false;
			}
			else if (Traits.IsLargerThan(newValue, MaxValue))
			{
				errorMessage = string.Format("Can't change value of type '{0}'. The new value {1} is too large. The maximum value is {2}.",
				   Name, newValue, MaxValue);
				return false;
			}
			else
				return true;
		}

		/// <summary>The minimum value - used for input control.</summary>
		public T MinValue
		{
			get
			{
				return _minValue;
			}
			set
			{
				// Adjusted for the bit width before the equality test, so a request that maps to
				// the current minimum is a no-op.
				value = Traits.CalculateMinValue(value, BitWidth);
				if (Traits.AreEqual(_minValue, value)) return;

				// These three checks keep the minimum at or below the value, the default and the
				// maximum; the first failing check throws and nothing is stored.
				if (!AreBoundsChecksDisabled && Traits.IsLargerThan(value, Value))
				{
					var msg = string.Format("Can't change min value of type '{0}'. The new value {1} is larger than the current value {2}.",
						Name, value, Value);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}
				if (!AreBoundsChecksDisabled && Traits.IsLargerThan(value, DefaultValue))
				{
					var msg = string.Format("Can't change min value of type '{0}'. The new value {1} is larger than the current default value {2}.",
						Name, value, DefaultValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}
				if (!AreBoundsChecksDisabled && Traits.IsLargerThan(value, MaxValue))
				{
					var msg = string.Format("Can't change min value of type '{0}'. The new value {1} is larger than the current max value {2}.",
						Name, value, MaxValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}

				_minValue = value;
				OnPropertyChanged(nameof(MinValue));
			}
		}

		/// <summary>The maximum value - used for input control.</summary>
		public T MaxValue
		{
			get
			{
				return _maxValue;
			}
			set
			{
				// Adjusted for the bit width before the equality test, just like MinValue.
				value = Traits.CalculateMaxValue(value, BitWidth);
				if (Traits.AreEqual(_maxValue, value)) return;

				// These three checks keep the maximum at or above the value, the default and the
				// minimum, in that order.
				if (!AreBoundsChecksDisabled && Traits.IsSmallerThan(value, Value))
				{
					var msg = string.Format("Can't change max value of type '{0}'. The new value {1} is lower than the current value {2}.",
						Name, value, Value);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}
				if (!AreBoundsChecksDisabled && Traits.IsSmallerThan(value, DefaultValue))
				{
					var msg = string.Format("Can't change max value of type '{0}'. The new value {1} is lower than the current default value {2}.",
						Name, value, DefaultValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}
				if (!AreBoundsChecksDisabled && Traits.IsSmallerThan(value, MinValue))
				{
					var msg = string.Format("Can't change max value of type '{0}'. The new value {1} is lower than the current min value {2}.",
						Name, value, MinValue);
					throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, msg));
				}

				_maxValue = value;
				OnPropertyChanged(nameof(MaxValue));
			}
		}

		/// <summary>The current value - BoxingPatternValue.</summary>
		protected override object UntypedValue
		{
			get { return Value; }
			// The untyped input is converted to T and then goes through the Value setter,
			// including its message box path on a range violation.
			set { Value = NumericTypeHelper.ParseValue<T>(value, Name); }
		}

		/// <summary>The default value - BoxingPatternValue.</summary>
		protected override object UntypedDefaultValue
		{
			get { return DefaultValue; }
			set { DefaultValue = NumericTypeHelper.ParseValue<T>(value, Name); }
		}

		/// <summary>The minimum value - BoxingPatternValue</summary>
		protected override object UntypedMinValue
		{
			get { return MinValue; }
			set { MinValue = NumericTypeHelper.ParseValue<T>(value, Name); }
		}

		/// <summary>The maximum value - BoxingPatternValue</summary>
		protected override object UntypedMaxValue
		{
			get { return MaxValue; }
			set { MaxValue = NumericTypeHelper.ParseValue<T>(value, Name); }
		}

		/// <summary>
		/// Clamps this instance's values and bounds into the range of origType and then rebuilds
		/// the instance with Init.
		/// </summary>
		protected internal override void CoerceWith (FENumericType origType)
		{
			// Cast through object to reach the generic type; an origType with a different T throws
			// InvalidCastException here.
			var t = (FENumericType<T>) (object) origType;

			// coalesce to min..max
			var newValue        = t.CoalesceToMinMax(Value);
			// The default is clamped just like the value, so Init does not reject it against the
			// new bounds.
			var newDefaultValue = t.CoalesceToMinMax(DefaultValue);

			// use new min..max
			var newMinValue = t.CoalesceToMinMax(MinValue);
			// Example: with origType range 0..50 and this instance at value 80 and range 10..100,
			// the result is value 50, default clamped likewise, and range 10..50.
			var newMaxValue = t.CoalesceToMinMax(MaxValue);

			// update
			Init(newValue, newDefaultValue, newMinValue, newMaxValue);
		}


		/// <summary>Returns the current value as formatted string.</summary>
		protected override string FormattedValueCore
		{
			// Uses the current culture through ToString, unlike the invariant text serialization.
			get
			{
				// you can override this to enforce a special formatting
				return Value.ToString();
			}
		}

		protected override void SetToDefaultCore ()
		{
			// Goes through the Value setter, so the usual events and bound checks apply.
			Value = DefaultValue;
		}

		protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore ()
		{
			DefaultValue = Value;
		}

		protected override void ReadFromCore (NessyStreamReader reader)
		{
			// Each family reads through its own widest stream method and is then cast down to T.
			switch (TypeFamily)
			{
				case NumericTypeFamily.Float: ReadFloatingPointNumber(reader); break;
				case NumericTypeFamily.SignedInt: ReadSignedNumber(reader); break;
				case NumericTypeFamily.UnsignedInt: ReadUnsignedNumber(reader); break;
				default: throw ErrorHandler.PreThrow(new InvalidOperationException("This shouldn't happen - unsupported numeric type. You must override ParseCore()."));
			}
		}

		private void ReadFloatingPointNumber (NessyStreamReader reader)
		{
			// Reads BitWidth bits as a double; a result outside the bounds throws and is not
			// stored.
			var value = reader.ReadFloatingPoint(BitWidth);
			// A value read outside the bounds is rejected with an exception and not stored.
			SetValueOrThrow(NumericTypeHelper.CastNumber<T>(value));
		}

		private void ReadSignedNumber (NessyStreamReader reader)
		{
			// Reads BitWidth bits as a signed integer, then casts down to T and applies the same
			// throwing bound check.
			var value = reader.ReadSigned(BitWidth);
			SetValueOrThrow(NumericTypeHelper.CastNumber<T>(value));
		}

		private void ReadUnsignedNumber (NessyStreamReader reader)
		{
			// Reads BitWidth bits as an unsigned integer; like the other readers it throws instead
			// of showing a message box.
			var value = reader.ReadUnsigned(BitWidth);
			SetValueOrThrow(NumericTypeHelper.CastNumber<T>(value));
		}

		protected override void WriteToCore (NessyStreamWriter writer)
		{
			switch (TypeFamily)
			{
				case NumericTypeFamily.Float: WriteFloatingPointNumber(writer); break;
				case NumericTypeFamily.SignedInt: WriteSignedNumber(writer); break;
				case NumericTypeFamily.UnsignedInt: WriteUnsignedNumber(writer); break;
				default: throw ErrorHandler.PreThrow(new InvalidOperationException("This shouldn't happen - unsupported numeric type. You must override ParseCore()."));
			}
		}

		private void WriteFloatingPointNumber (NessyStreamWriter writer)
		{
			// Widened to double, long or ulong so that each family needs only one writer method;
			// BitWidth sets how many bits are written.
			var value = NumericTypeHelper.CastNumber<double>(Value);
			writer.WriteFloatingPoint(BitWidth, value);
		}

		private void WriteSignedNumber (NessyStreamWriter writer)
		{
			var value = NumericTypeHelper.CastNumber<long>(Value);
			writer.WriteSigned(BitWidth, value);
		}

		private void WriteUnsignedNumber (NessyStreamWriter writer)
		{
			var value = NumericTypeHelper.CastNumber<ulong>(Value);
			writer.WriteUnsigned(BitWidth, value);
		}

		protected override void SerializeAsTextCore (StringWriter writer, bool withMinMaxValues)
		{
			// The text form is the value alone or "value|min|max", for example "5|0|10".
			SerializeAsTextCore(writer, Value);

			if (withMinMaxValues)
			{
				writer.Write('|');
				SerializeAsTextCore(writer, MinValue);
				writer.Write('|');
				SerializeAsTextCore(writer, MaxValue);
			}
		}

		private void SerializeAsTextCore (StringWriter writer, T value)
		{
			switch (TypeFamily)
			{
				case NumericTypeFamily.SignedInt:
				case NumericTypeFamily.UnsignedInt: writer.Write(value.ToString()); return;
				// The "R" format under the invariant culture writes floats so they parse back to
				// the same value; integer families use plain ToString.
				case NumericTypeFamily.Float: writer.Write(string.Format(CultureInfo.InvariantCulture, "{0:R}", value)); return;
				default: throw ErrorHandler.PreThrow(new InvalidOperationException("This shouldn't happen - unsupported numeric type. You must override ParseCore()."));
			}
		}


		protected override void ParseCore (FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			// The parsed parts go into this holder; the instance itself stays unchanged until
			// CommitCore applies it.
			var t = new NumericTypeDeserializationInfo();

			// first out: take over current value if we don't take over min/max
			t.Value = ParseValueCore(info, !takeOverMinMaxValues);

			// set default: use current min/max values to start with
			t.MinValue = MinValue;
			// If no bounds follow in the text, the current bounds are kept; if only a minimum
			// follows, the maximum stays the current one.
			t.MaxValue = MaxValue;

			// check: do we have values stored?
			if (ParseValueSeparator(info))
			{
				// first is min
				t.MinValue = ParseValueCore(info, false);

				if (ParseValueSeparator(info))
				{
					t.MaxValue = ParseValueCore(info, false);
				}
			}

			// When the bounds will be taken over, the value is checked only here against the
			// parsed bounds; otherwise ParseValueCore has already checked it against the current
			// bounds. Example: "50|0|10" with takeOverMinMaxValues throws.
			if (takeOverMinMaxValues && !AreBoundsChecksDisabled &&
				(Traits.IsSmallerThan(t.Value, t.MinValue) || Traits.IsLargerThan(t.Value, t.MaxValue)))
				throw new SerializationException(string.Format("Couldn't deserialize numeric type '{0}': The value {1} is outside the range {2} .. {3}.",
					Name, t.Value, t.MinValue, t.MaxValue));

			// save - it's committed later
			info[this] = t;
		}

		/// <summary>
		/// checkCanAssignValue asks each parser to test the result against the current bounds
		/// through CanAssignValue.
		/// </summary>
		private T ParseValueCore (FETypeDeserialization info, bool checkCanAssignValue)
		{
			switch (TypeFamily)
			{
				case NumericTypeFamily.Float: return ParseFloatingPointNumber(info, checkCanAssignValue);
				case NumericTypeFamily.SignedInt: return ParseSignedNumber(info, checkCanAssignValue);
				case NumericTypeFamily.UnsignedInt: return ParseUnsignedNumber(info, checkCanAssignValue);
				default: throw ErrorHandler.PreThrow(new InvalidOperationException("This shouldn't happen - unsupported numeric type. You must override ParseCore()."));
			}
		}

		/// <summary>
		/// An empty remainder or a leading space ends the value without bounds and leaves the space
		/// for the caller; a "|" is consumed and returns true; anything else throws.
		/// </summary>
		private bool ParseValueSeparator (FETypeDeserialization info)
		{
			// possible: value has no min/max -> FALSE
			if (info.RemainingValue.Length == 0) return false;

			// nope: space after value -> maybe value is type and next is valid type name -> FALSE
			if (info.RemainingValue.StartsWith(" ")) return false;

			// nope: no separator any more
			if (!info.RemainingValue.StartsWith("|"))
			{
				throw new SerializationException(string.Format("Couldn't deserialize numeric type '{0}': No separator between value/min/max found. Parse position: '{1}'.",
					Name, info.RemainingValue));
			}

			// OK, got separator.
			info.TakeCharacters(1);
			// The separator has already been consumed at this point.
			return true;
		}

		private T ParseSignedNumber (FETypeDeserialization info, bool checkCanAssignValue)
		{
			// The helper yields the leading token or null; the token is then parsed as long under
			// the invariant culture and must pass TryCastNumber for T.
			var s = NumericTypeHelper.ParseSignedNumber(info.RemainingValue);
			if (null == s)
				throw new SerializationException(string.Format("Couldn't deserialize signed type '{0}': No value found. Parse position: '{1}'.",
					Name, info.RemainingValue));

			if (!long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var val))
				throw new SerializationException(string.Format("Couldn't deserialize signed type '{0}': Invalid value '{1}'. Parse position: '{2}'.",
					Name, s, info.RemainingValue));
			if (!NumericTypeHelper.TryCastNumber(val, out T res))
				throw new SerializationException(string.Format("Couldn't deserialize signed type '{0}': Invalid value, can't be casted to {1} ('{2}'). Parse position: '{3}'.",
					Name, typeof(T).Name, s, info.RemainingValue));

			string errorMessage;
			if (checkCanAssignValue && !CanAssignValue(res, out errorMessage))
				throw new SerializationException(string.Format("Couldn't deserialize signed type '{0}': {1}", Name, errorMessage));

			// Characters are consumed only after every check has passed, so on an exception the
			// parse position stays where it was.
			info.TakeCharacters(s.Length);
			return res;
		}

		private T ParseUnsignedNumber (FETypeDeserialization info, bool checkCanAssignValue)
		{
			// Same steps as the signed parser, but the token is read as ulong.
			var s = NumericTypeHelper.ParseUnsignedNumber(info.RemainingValue);
			if (null == s)
				throw new SerializationException(string.Format("Couldn't deserialize unsigned type '{0}': No value found. Parse position: '{1}'.",
					Name, info.RemainingValue));

			if (!ulong.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var val))
				throw new SerializationException(string.Format("Couldn't deserialize unsigned type '{0}': Invalid value '{1}'. Parse position: '{2}'.",
					Name, s, info.RemainingValue));
			if (!NumericTypeHelper.TryCastNumber(val, out T res))
				throw new SerializationException(string.Format("Couldn't deserialize unsigned type '{0}': Invalid value, can't be casted to {1} ('{2}'). Parse position: '{3}'.",
					Name, typeof(T).Name, s, info.RemainingValue));

			string errorMessage;
			if (checkCanAssignValue && !CanAssignValue(res, out errorMessage))
				throw new SerializationException(string.Format("Couldn't deserialize unsigned type '{0}': {1}", Name, errorMessage));

			// Consumed only on success, as in the signed parser.
			info.TakeCharacters(s.Length);
			return res;
		}

		private T ParseFloatingPointNumber (FETypeDeserialization info, bool checkCanAssignValue)
		{
			var s = NumericTypeHelper.ParseFloatingPointNumber(info.RemainingValue);
			if (null == s)
				throw new SerializationException(string.Format("Couldn't deserialize floating point type '{0}': No value found. Parse position: '{1}'.",
					Name, info.RemainingValue));
			// NumberStyles.Float with the invariant culture accepts "1.5" or "1e3", matching the
			// format the serializer writes.
			if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var val))
				throw new SerializationException(string.Format("Couldn't deserialize floating point type '{0}': Invalid value '{1}'. Parse position: '{2}'.",
					Name, s, info.RemainingValue));
			if (!NumericTypeHelper.TryCastNumber(val, out T res))
				throw new SerializationException(string.Format("Couldn't deserialize floating point type '{0}': Invalid value, can't be casted to {1} ('{2}'). Parse position: '{3}'.",
					Name, typeof(T).Name, s, info.RemainingValue));

			string errorMessage;
			if (checkCanAssignValue && !CanAssignValue(res, out errorMessage))
				throw new SerializationException(string.Format("Couldn't deserialize floating point type '{0}': {1}", Name, errorMessage));

			info.TakeCharacters(s.Length);
			return res;
		}


		/// <summary>Holds deserialized value (for full-value validation).</summary>
		private sealed class NumericTypeDeserializationInfo
		{
			/// <summary>
			/// Holds the parsed value and bounds between ParseCore and CommitCore.
			/// </summary>
			public T Value { get; set; }
			public T MinValue { get; set; }
			public T MaxValue { get; set; }
		}

		protected override void CommitCore (FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			// Expects the holder that ParseCore stored for this instance in the same info object.
			var t = (NumericTypeDeserializationInfo) info[this];

			if (takeOverMinMaxValues)
			{
				// When the bounds are taken over, the default is also set to the parsed value, and
				// Init validates everything again after the bit-width adjustment.
				Init(t.Value, t.Value, t.MinValue, t.MaxValue);
			}
			else
			{
				// Without the bounds only the value changes, through the Value setter and its
				// events.
				Value = t.Value;
			}
		}

		public override string ToString ()
		{
			// Formats Value directly, so an override of FormattedValueCore does not change this
			// string.
			return $"{Value}";
		}
	}
}
