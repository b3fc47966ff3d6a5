using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
	/// <summary>Holds an enum value.</summary>
	public class FEEnumType : FEBasicType
	{
		/// <summary>
		/// These stores can be shared with casted proxies, so one value change notifies every type
		/// attached to the store.
		/// </summary>
		private FEEnumTypeValueStore _storeForValue;
		private FEEnumTypeValueStore _storeForDefaultValue;

		/// <summary>Create a new FE enum type</summary>
		/// <param name="enumType">The enum type.</param>
		/// <param name="bitWidth">The size of the type in bits.</param>
		public FEEnumType (Type enumType, int bitWidth = 16)
		{
			EnumType = enumType;
			BitWidth = bitWidth;

			// Both stores start at 0 whether or not 0 is defined in EnumType.
			_storeForDefaultValue = new FEEnumTypeValueStore(0L);
			_storeForDefaultValue.ValueChanged += StoreForDefaultValue_ValueChanged;

			_storeForValue = new FEEnumTypeValueStore(0L);
			_storeForValue.ValueChanged += StoreForValue_ValueChanged;
		}

		/// <summary>
		/// Shares the stores of castedType instead of copying them, so both objects see and raise
		/// each other's changes.
		/// </summary>
		internal FEEnumType (FEEnumType castedType, Type enumType, int bitWidth = 16)
		{
			EnumType = enumType;
			BitWidth = bitWidth;

			_storeForDefaultValue = castedType._storeForDefaultValue;
			_storeForDefaultValue.ValueChanged += StoreForDefaultValue_ValueChanged;

			_storeForValue = castedType._storeForValue;
			_storeForValue.ValueChanged += StoreForValue_ValueChanged;
		}

		/// <summary>
		/// Unsubscribing lets this object be released while the shared stores live on with the
		/// other types.
		/// </summary>
		internal void DetachFromValueStores()
		{
			_storeForDefaultValue.ValueChanged -= StoreForDefaultValue_ValueChanged;
			_storeForValue.ValueChanged -= StoreForValue_ValueChanged;
		}


		private void StoreForDefaultValue_ValueChanged (long previousValue, long newValue)
		{
			OnPropertyChanged(nameof(DefaultValue));
		}

		private void StoreForValue_ValueChanged (long previousValue, long newValue)
		{
			// The stores hold long values and are converted back to boxed enum values only for the
			// event arguments.
			var oldVal = Enum.ToObject(EnumType, previousValue);
			var newVal = Enum.ToObject(EnumType, newValue);

			var args = new ValueChangedEventArgs(this, oldVal, newVal, "Enum '" + Name + "': Value is changed.");
			OnValueChanged(args);
			OnPropertyChanged(nameof(Value));
		}


		/// <summary>The C# enum type</summary>
		public Type EnumType { get; private set; }

		/// <summary>The needed bit length to store the enum.</summary>
		public int BitWidth { get; private set; }

		/// <summary>All possible values, boxed.</summary>
		[System.ComponentModel.Browsable(false)]
		public IEnumerable<object> PossibleValues
		{
			get { return Enum.GetValues(EnumType).Cast<object>(); }
		}

		/// <summary>The enum value - BoxingPatternValue.</summary>
		protected override object UntypedValue
		{
			get { return Enum.ToObject(EnumType, _storeForValue.Value); }
			set
			{
				// avoid PropertyChanged event if there's actually no value change
				if (!object.Equals(_storeForValue.Value, value))
				{
					// now check if whether the value is either of the correct enum type, or a value of the underlying value
					var e = TryCast(value);
					// An Enum of another type, or a value that Enum.ToObject cannot convert, is
					// rejected. Undefined numeric values of the right type are accepted.
					if (e == null)
					{
						string msg = string.Format("Can't change the enum's Value: The passed new value is not a valid value for the enum type '{0}'.", EnumType.Name);
						throw ErrorHandler.PreThrow(new ArgumentException(msg));
					}

					_storeForValue.Value = Convert.ToInt64(e);
				}
			}
		}

		/// <summary>The enum value - BoxingPatternValue.</summary>
		protected override object UntypedDefaultValue
		{
			get { return Enum.ToObject(EnumType, _storeForDefaultValue.Value); }
			set
			{
				if (!object.Equals(_storeForDefaultValue.Value, value))
				{
					// now check if whether the value is either of the correct enum type, or a value of the underlying value
					var e = TryCast(value);
					if (e == null)
					{
						string msg = string.Format("Can't change the enum's DefaultValue: The passed new value is not a valid value for the enum type '{0}'.", EnumType.Name);
						throw ErrorHandler.PreThrow(new ArgumentException(msg));
					}

					_storeForDefaultValue.Value = Convert.ToInt64(e);
				}
			}
		}

		private object TryCast (object value)
		{
			if (EnumType.IsInstanceOfType(value))
			{
				// most obvious check: we have an enum value!?
				return Enum.ToObject(EnumType, value);
			}
			else if (value is Enum)
			{
				// enum value, but not of our type -> not allowed
				return null;
			}
			else
			{
				try
				{
					return Enum.ToObject(EnumType, value);
				}
				catch
				{
					return null;
				}
			}
		}

		protected override void SetToDefaultCore ()
		{
			Value = DefaultValue;
		}

		protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore ()
		{
			DefaultValue = Value;
		}

		protected override void ReadFromCore (NessyStreamReader reader)
		{
			// Throws InvalidOperationException if the bits read match no declared member.
			ulong value = reader.ReadUnsigned(BitWidth);
			// Matching uses the member's ulong conversion. If several members share a number, the
			// first declared one wins.
			Value = PossibleValues.First(v => Convert.ToUInt64(v) == value);
		}

		protected override void WriteToCore (NessyStreamWriter writer)
		{
			ulong value = Convert.ToUInt64(Value);
			writer.WriteUnsigned(BitWidth, value);
		}

		/// <summary>Set the value by name.</summary>
		/// <param name="name"></param>
		/// <remarks>The FE needs a way of providing a value from a name during the import and overwrite in the data collection.</remarks>
		public void SetValueByName(string name)
		{
			// Matches the member's name exactly and case-sensitively, and throws if no name
			// matches.
			Value = PossibleValues.First(val => val.ToString() == name);
		}

		public void SetDefaultValueByName(string name)
		{
			DefaultValue = PossibleValues.First(val => val.ToString() == name);
		}

		/// <summary>Returns the enum value.</summary>
		protected override string FormattedValueCore
		{
			get
			{
				return Value != null ? Value.ToString() : "<Not set>";
			}
		}


		/// <summary>
		/// Writes the underlying number instead of the member name. Limits are ignored because an
		/// enum has none.
		/// </summary>
		protected override void SerializeAsTextCore (StringWriter writer, bool withMinMaxValues)
		{
			var e = Enum.GetUnderlyingType(EnumType);
			var name = Convert.ChangeType(Value, e);
			writer.Write(name);
		}

		protected override void ParseCore (FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			var s = NumericTypeHelper.ParseUnsignedNumber(info.RemainingValue);
			if (null == s)
			{
				var msg = string.Format("Couldn't deserialize enum type '{0}': Invalid value '{1}'.",
					Name, info.RemainingValue);
				throw new SerializationException(msg);
			}

			// But: PossibleValues can also define weird values: Check if it's a defined value first!
			var val = Enum.Parse(EnumType, s);
			if (!Enum.IsDefined(EnumType, val) || !PossibleValues.Contains(val))
			{
				var msg = string.Format("Couldn't deserialize enum type '{0}': Parsed value '{1}', but this value is not defined in the enum type declaration.",
					Name, val);
				throw new SerializationException(msg);
			}

			info[this] = val;
			info.TakeCharacters(s.Length);
		}

		protected override void CommitCore (FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			Value = info[this];
		}


		/// <summary>Do a value clone - don't break data binding!</summary>
		protected override object CloneCore ()
		{
			// Gives the clone its own stores, so changing the clone neither changes the original
			// nor fires its events.
			var clone = (FEEnumType) base.CloneCore();
			clone._storeForDefaultValue = new FEEnumTypeValueStore(_storeForDefaultValue.Value);
			clone._storeForDefaultValue.ValueChanged += clone.StoreForDefaultValue_ValueChanged;

			clone._storeForValue = new FEEnumTypeValueStore(_storeForValue.Value);
			clone._storeForValue.ValueChanged += clone.StoreForValue_ValueChanged;
			return clone;
		}

		public override string ToString()
		{
			return FormattedValue;
		}
	}
}
