/*
 * Defines the composite and scalar field-element types, a factory that builds them with a name,
 * and a binding that keeps two of them in sync. Struct and bitfield types keep an ordered member
 * list and subscribe to each member's ValueChanged. They re-raise it with themselves as sender, so
 * a change deep inside nested structs reaches listeners on the outer struct. Text parsing runs in
 * two steps: Parse only records values in the FETypeDeserialization object, keyed by type, and
 * Commit later assigns them. FETypeBinding uses ValueChanged in both directions and pauses the
 * opposite handler during each copy so the two types don't copy back and forth forever.
 */
namespace Dorreren.FE.Types
{
	using Dorreren.FE.Data;
	using Dorreren.FE.Helper;
	using Dorreren.FE.Interfaces;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;



	#region FEAggregateType

	/// <summary>
	/// Shared base for struct and bitfield types: holds the members in order, forwards defaults,
	/// cloning, bounds-check settings and text parsing to each member, and turns member change
	/// events into its own.
	/// </summary>
	public abstract class FEBaseStructBitFieldType : FEType
	{
		/// <summary>
		/// Member order is the order of text serialization, parsing and committing; CloneCore
		/// replaces this list in the clone.
		/// </summary>
		private List<IFEType> _members;

		protected FEBaseStructBitFieldType(params IFEType[] members)
			: this((IEnumerable<IFEType>)members)
		{
		}
		/// <summary>
		/// Copies the sequence into a new list, so later changes to the caller's collection don't
		/// alter the members, then subscribes to them and pushes down the current bounds-check
		/// setting.
		/// </summary>
		protected FEBaseStructBitFieldType(IEnumerable<IFEType> members)
		{
			_members = new List<IFEType>(members);
			ObserveMembers();
			UpdateBoundsChecksOfMembers();
		}

		/// <summary>
		/// Setting the flag on a struct propagates it to every member that derives from FEType;
		/// members that only implement IFEType are skipped by OfType.
		/// </summary>
		internal override bool AreBoundsChecksDisabled
		{
			get => base.AreBoundsChecksDisabled;
			set
			{
				base.AreBoundsChecksDisabled = value;
				UpdateBoundsChecksOfMembers();
			}
		}



		public IEnumerable<IFEType> Members
		{
			get { return _members; }
		}

		public T GetByName<T>(string name)
			where T : IFEType
		{
			return (T)GetByName(name);
		}
		/// <summary>
		/// Linear search by name; with duplicate names the first match wins, and a missing name
		/// throws an ArgumentException that names this struct.
		/// </summary>
		public IFEType GetByName(string name)
		{
			var ret = _members.Find(m => m.Name == name);

			if (ret == null)
			{
				var message = $"There's no member with the name '{name}' in struct/bitfield '{Name}'.";
				throw ErrorHandler.PreThrow(new ArgumentException(message));
			}

			return ret;
		}

		public T Member<T>(int idx)
			where T : IFEType
		{
			return (T)Member(idx);
		}
		/// <summary>
		/// Turns the list's out-of-range exception, including for negative indexes, into one whose
		/// message names the index and this struct.
		/// </summary>
		public IFEType Member(int idx)
		{
			try
			{
				return _members[idx];
			}
			catch (ArgumentOutOfRangeException)
			{
				var message = $"There's no member at index {idx} in struct/bitfield '{Name}'.";
				throw ErrorHandler.PreThrow(new ArgumentOutOfRangeException(null, message));
			}
		}

		protected override void SetToDefaultCore()
		{
			foreach (var m in Members)
			{
				m.SetToDefault();
			}
		}
		protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore()
		{
			foreach (var m in Members)
			{
				m.ChangeDefaultValueSoThatItEqualsCurrentValue();
			}
		}
		/// <summary>
		/// The clone gets its own list of cloned members, so it shares no member instances with the
		/// original, and it subscribes to those new members rather than the original's.
		/// </summary>
		protected override object CloneCore()
		{
			var clone = (FEBaseStructBitFieldType)base.CloneCore();

			clone._members = Members
				.Select(CloneMember)
				.ToList()
				;
			clone.ObserveMembers();

			return clone;
		}
		/// <summary>
		/// Override point for how each member is copied during CloneCore; the default uses the
		/// member's own Clone.
		/// </summary>
		protected virtual IFEType CloneMember(IFEType member)
		{
			return (IFEType)member.Clone();
		}

		/// <summary>
		/// Unlike GetByName, a missing name surfaces as the InvalidOperationException from First,
		/// and a wrong T as an InvalidCastException.
		/// </summary>
		protected T Get<T>(string memberName)
			where T : IFEType
		{
			return (T)Members.First(m => m.Name == memberName);
		}

		private void ObserveMembers()
		{
			foreach (var m in _members)
			{
				m.ValueChanged += Member_ValueChanged;
			}
		}
		private void Member_ValueChanged(object sender, ValueChangedEventArgs e)
		{
			OnMemberValueChanged(e);
		}

		/// <summary>
		/// The same args instance is reused and its Sender overwritten at each level: for struct A
		/// holding struct B holding x, a change to x reaches A's listeners with Sender set to A.
		/// </summary>
		protected virtual void OnMemberValueChanged(ValueChangedEventArgs args)
		{
			args.Sender = this;
			OnValueChanged(args);
		}

		private void UpdateBoundsChecksOfMembers()
		{
			foreach (var m in _members.OfType<FEType>())
			{
				m.AreBoundsChecksDisabled = AreBoundsChecksDisabled;
            }
		}

		/// <summary>
		/// Members are joined by single spaces, e.g. members holding 1, 2 and 'c' give "1 2 c".
		/// </summary>
		protected override void SerializeAsTextCore(System.IO.StringWriter writer, bool withMinMaxValues)
		{
			var serializedMembers = new List<string>();
			Members.ForEach(m => serializedMembers.Add(m.SerializeAsText(withMinMaxValues)));

			writer.Write(string.Join(" ", serializedMembers.ToArray()));
		}
		/// <summary>
		/// Parses members in order from the shared info position; after every member but the last
		/// it requires at least one space and then consumes the spaces, so "1  2" parses as 1 and
		/// 2. Text left after the last member is not checked here.
		/// </summary>
		protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			for (int i = 0; i < _members.Count; i++)
			{
				var m = _members[i];

				// Only SerializationException is wrapped with the member name and remaining input;
				// other exception types pass through unchanged.
				try
				{
					((IFETypeSerialization)m).Parse(info, takeOverMinMaxValues);
				}
				catch (SerializationException ex)
				{
					var message = $"Couldn't deserialize struct/bitfield type '{Name}': Detected an error while parsing member '{m.Name}'. Parse position: '{info.RemainingValue}'.";
					throw new SerializationException(message, ex);
				}

				var isLastMember = i == _members.Count - 1;
				if (!isLastMember)
				{
					// The empty check comes first so a null or empty remainder gives the
					// end-of-input message instead of failing in StartsWith.
					ThrowIfNoRemainingCharactersLeft(info, m);
					ThrowIfMemberIsNotFollowedBySpaces(info, m);

					info.TakeNextSpaces();
				}
			}
		}
		private void ThrowIfNoRemainingCharactersLeft(FETypeDeserialization info, IFEType member)
		{
			if (string.IsNullOrEmpty(info.RemainingValue))

			{
				var message = $"Couldn't deserialize struct/bitfield type '{Name}': Expected separating spaces at this position, but the end of the serialized value was reached. Last successfully parsed struct/bitfield member is '{member.Name}'.";
				throw new SerializationException(message);
			}
		}
		private void ThrowIfMemberIsNotFollowedBySpaces(FETypeDeserialization info, IFEType member)
		{
			if (!info.RemainingValue.StartsWith(" "))
			{
				var message = $"Couldn't deserialize struct/bitfield type '{Name}': Detected invalid separator after member '{member.Name}'. Members must be separated by spaces. Parse position: '{info.RemainingValue}'.";
				throw new SerializationException(message);
			}
		}

		/// <summary>
		/// Applies, in member order, the values that ParseCore recorded in info.
		/// </summary>
		protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
		{
			foreach (var m in Members.Cast<IFETypeSerialization>())
			{
				m.Commit(info, takeOverMinMaxValues);
			}
		}
	}



	/// <summary>
	/// Enum type built from another FEEnumType and a bit width; the constructor is internal, and
	/// Dispose detaches it from its value stores.
	/// </summary>
	public sealed class FEEnumTypeProxy<T>
		: FEEnumType<T>, IDisposable
	{
		internal FEEnumTypeProxy(FEEnumType castedType, int bitWidth)
			: base(castedType, bitWidth)
		{
		}

		public void Dispose()
		{
			DetachFromValueStores();
		}
	}

	public static class FETypeFactory
	{
		/// <summary>
		/// The array factories differ only in the boolean passed as the last constructor argument:
		/// false here, true for VariableArray.
		/// </summary>
		public static FEArrayType<T> FixedArray<T>(uint maxLength, Func<uint, T> createArrayElement, string name = "?")
			where T : IFEType
		{
            return new FEArrayType<T>(maxLength, createArrayElement, false)
            { 
                Name = name 
            };
		}
		public static FEArrayType<T> FixedArray<T>(IEnumerable<T> arrayElements, string name = "?")
			where T : IFEType
		{
            return new FEArrayType<T>(arrayElements, false) 
            { 
                Name = name 
            };
		}
		/// <summary>
		/// A bare params call is routed to the named overload with the default name "?".
		/// </summary>
		public static FEArrayType<T> FixedArray<T>(params T[] arrayElements)
		   where T : IFEType
		{
		    return FixedArray("?", arrayElements);
		}
        public static FEArrayType<T> FixedArray<T>(string name = "?", params T[] arrayElements)
           where T : IFEType
        {
            return new FEArrayType<T>(arrayElements, false)
            {
                Name = name
            };
        }

        public static FEArrayType<T> VariableArray<T>(uint maxLength, Func<uint, T> createArrayElement, string name = "?")
			where T : IFEType
		{
            return new FEArrayType<T>(maxLength, createArrayElement, true) 
            { 
                Name = name 
            };
		}
		public static FEArrayType<T> VariableArray<T>(IEnumerable<T> arrayElements, string name = "?")
			where T : IFEType
		{
            return new FEArrayType<T>(arrayElements, true) 
            { 
                Name = name 
            };
		}
		public static FEArrayType<T> VariableArray<T>(params T[] arrayElements)
		   where T : IFEType
		{
		    return VariableArray("?", arrayElements);
		}
        public static FEArrayType<T> VariableArray<T>(string name = "?", params T[] arrayElements)
           where T : IFEType
        {
            return new FEArrayType<T>(arrayElements, true)
            {
                Name = name
            };
        }

        /// <summary>
        /// Value and DefaultValue start equal, so a new Bool begins at its default.
        /// </summary>
        public static FEBoolType Bool(bool defaultValue, string name = "?")
		{
			return new FEBoolType()
			{
				DefaultValue = defaultValue,
				Value = defaultValue,
				Name = name
			};
		}


		/// <summary>
		/// Unnamed bitfields get the placeholder name "?", as with the other factories.
		/// </summary>
		public static FEBitFieldType BitFieldX(params IFEType[] members)
		{
			return BitFieldX("?", members);
		}
		public static FEBitFieldType BitFieldX(string name, params IFEType[] members)
		{
            return new FEBitFieldType(members) 
            { 
                Name = name 
            };
		}
		public static FEBitFieldType BitFieldX(IEnumerable<IFEType> members, string name = "?")
		{
            return new FEBitFieldType(members) 
            { 
                Name = name 
            };
		}


		/// <summary>
		/// Enums default to a bit width of 16 unless one is passed.
		/// </summary>
		public static FEEnumType<T> Enum<T>(T defaultValue = default(T), string name = "?", int bitWidth = 16)
		{
			return new FEEnumType<T>(bitWidth)
			{
				DefaultValue = defaultValue,
				Value = defaultValue,
				Name = name
			};
		}

        /// <summary>
        /// The default range covers every UTF-16 code unit; the starting value is also used as the
        /// default.
        /// </summary>
        public static FECharType Char(char defaultValue = '\0', char minValue = '\0', char maxValue = '\uffff', string name = "?")
		{
			return new FECharType(defaultValue, defaultValue, minValue, maxValue)
			{
				Name = name
			};
		}

		/// <summary>
		/// Chooses the element type at run time: char goes to FECharType, any other numeric type is
		/// closed over FENumericType&lt;&gt; by reflection, and non-numeric types throw. E.g.
		/// Numeric(typeof(short), 5, 0, 100) casts all three to short and calls
		/// FENumericType&lt;short&gt;(5, 5, 0, 100, -1). bitWidth is passed on unchanged.
		/// </summary>
		public static FENumericType Numeric(Type numericType, object defaultValue, object minValue, object maxValue, int bitWidth = -1, string name = "?")
		{
			if (numericType == null)
				throw new ArgumentNullException(nameof(numericType));


			// char is tested before the general numeric check, so it always gets FECharType with
			// its fixed 16-bit width, and bitWidth is not used.
			if (numericType == typeof(char))
			{
				var castedDefaultValue = NumericTypeHelper.CastNumber<char>(defaultValue);
				var castedMinValue = NumericTypeHelper.CastNumber<char>(minValue);
				var castedMaxValue = NumericTypeHelper.CastNumber<char>(maxValue);

				return new FECharType(castedDefaultValue, castedDefaultValue, castedMinValue, castedMaxValue)
				{
					Name = name
				};
			}
			else if (NumericTypeHelper.IsNumericType(numericType))
			{
				try
				{
					var castedDefaultValue = NumericTypeHelper.CastNumber(defaultValue, numericType);
					var castedMinValue = NumericTypeHelper.CastNumber(minValue, numericType);
					var castedMaxValue = NumericTypeHelper.CastNumber(maxValue, numericType);

					var feNumericClosedType = typeof(FENumericType<>);
					var specificFENumericClosedType = feNumericClosedType.MakeGenericType(new Type[] { numericType });
					// The lookup signature must match FENumericType<T>'s (value, default, min,
					// max, bitWidth) constructor exactly.
					var constructor = specificFENumericClosedType.GetConstructor(new Type[] { numericType, numericType, numericType, numericType, typeof(int) });
					if (constructor == null)
						throw ErrorHandler.PreThrow(new InvalidOperationException("Couldn't find constructor. Something's wrong here..."));

					// ConstructorInfo.Invoke wraps any exception from the constructor in a
					// TargetInvocationException, which the catch below unwraps.
					var result = constructor.Invoke(new object[] { castedDefaultValue, castedDefaultValue, castedMinValue, castedMaxValue, bitWidth });
                    var ft = (FENumericType)result;
                    ft.Name = name;

                    return ft;
				}
				catch (TargetInvocationException ex)
				{
					// We reach this point, if construction fails. In that case, we're interested in the thrown exception.
					throw ErrorHandler.PreThrow(ex.InnerException);
				}
			}
			else
			{
				var message = $"The passed type '{numericType.Name}' is not a numeric type.";
				throw ErrorHandler.PreThrow(new ArgumentException(message));
			}
		}

		/// <summary>
		/// Each typed factory uses the same value as both starting value and default, and its
		/// bitWidth default matches the size of the CLR type.
		/// </summary>
		public static FENumericType<byte> UInt8(byte defaultValue = 0, byte minValue = byte.MinValue, byte maxValue = byte.MaxValue, int bitWidth = 8, string name = "?")
		{
			return new FENumericType<byte>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<ushort> UInt16(ushort defaultValue = 0, ushort minValue = ushort.MinValue, ushort maxValue = ushort.MaxValue, int bitWidth = 16, string name = "?")
		{
			return new FENumericType<ushort>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<uint> UInt32(uint defaultValue = 0, uint minValue = uint.MinValue, uint maxValue = uint.MaxValue, int bitWidth = 32, string name = "?")
		{
			return new FENumericType<uint>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<ulong> UInt64(ulong defaultValue = 0, ulong minValue = ulong.MinValue, ulong maxValue = ulong.MaxValue, int bitWidth = 64, string name = "?")
		{
			return new FENumericType<ulong>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<sbyte> Int8(sbyte defaultValue = 0, sbyte minValue = sbyte.MinValue, sbyte maxValue = sbyte.MaxValue, int bitWidth = 8, string name = "?")
		{
			return new FENumericType<sbyte>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<short> Int16(short defaultValue = 0, short minValue = short.MinValue, short maxValue = short.MaxValue, int bitWidth = 16, string name = "?")
		{
			return new FENumericType<short>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<int> Int32(int defaultValue = 0, int minValue = int.MinValue, int maxValue = int.MaxValue, int bitWidth = 32, string name = "?")
		{
			return new FENumericType<int>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<long> Int64(long defaultValue = 0, long minValue = long.MinValue, long maxValue = long.MaxValue, int bitWidth = 64, string name = "?")
		{
			return new FENumericType<long>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		/// <summary>
		/// float.MinValue is the most negative finite float, so the default range spans all finite
		/// values.
		/// </summary>
		public static FENumericType<float> Float32(float defaultValue = 0, float minValue = float.MinValue, float maxValue = float.MaxValue, int bitWidth = 32, string name = "?")
		{
			return new FENumericType<float>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}
		public static FENumericType<double> Float64(double defaultValue = 0, double minValue = double.MinValue, double maxValue = double.MaxValue, int bitWidth = 64, string name = "?")
		{
			return new FENumericType<double>(defaultValue, defaultValue, minValue, maxValue, bitWidth)
			{
				Name = name
			};
		}

		/// <summary>
		/// Variable and fixed strings differ only in the third constructor argument, true here and
		/// false in FixedString.
		/// </summary>
		public static FEStringType VariableString(uint maxLength, string initialValue = "", bool isWideString = false, string name = "?")
		{
			return new FEStringType(maxLength, isWideString, true, initialValue)
			{
				Name = name
			};
		}
		public static FEStringType FixedString(uint maxLength, string initialValue = "", bool isWideString = false, string name = "?")
		{
			return new FEStringType(maxLength, isWideString, false, initialValue)
			{
				Name = name
			};
		}

		public static FEStructType Struct(params IFEType[] members)
		{
			return Struct("?", members);
		}
		/// <summary>
		/// Unnamed structs created through the params overload above get the name "?".
		/// </summary>
		public static FEStructType Struct(string name = "?", params IFEType[] members)
        {
            return new FEStructType(members) 
            { 
                Name = name 
            };
		}
		public static FEStructType Struct(IEnumerable<IFEType> members, string name = "?")
		{
            return new FEStructType(members) 
            { 
                Name = name 
            };
		}
	}

	#endregion



	#region FEBasicType

	/// <summary>
	/// Gives untyped access to a scalar's value and default as object; subclasses supply the
	/// storage.
	/// </summary>
	public abstract class FEBasicType : FEType, IFEBasicType
    {     
        protected abstract object UntypedValue { get; set; }
        protected abstract object UntypedDefaultValue { get; set; }

        public object Value
        {
            [DebuggerStepThrough]
            get { return UntypedValue; }
            [DebuggerStepThrough]
            set { UntypedValue = value; }
        }
        public object DefaultValue
        {
            [DebuggerStepThrough]
            get { return UntypedDefaultValue; }
            [DebuggerStepThrough]
            set { UntypedDefaultValue = value; }
        }
    }

    /// <summary>
    /// Bridges the untyped properties to typed ones by unboxing with (T). A boxed int assigned to
    /// FEBasicType&lt;long&gt; throws InvalidCastException, and null for a value-type T throws
    /// NullReferenceException.
    /// </summary>
    public abstract class FEBasicType<T> : FEBasicType, IFEBasicType<T>
    {
        /// <summary>
        /// Hides the object-typed Value so callers holding the typed class see T.
        /// </summary>
        public new abstract T Value { get; set; }
        public new abstract T DefaultValue { get; set; }

        protected override object UntypedValue
        {
            get { return Value; }
            set { Value = (T)value; }
        }
        protected override object UntypedDefaultValue
        {
            get { return DefaultValue; }
            set { DefaultValue = (T)value; }
        }
    }

    #endregion


    /// <summary>
    /// A numeric type over char with a fixed 16-bit width, read and written as a char and
    /// serialized as the character itself.
    /// </summary>
    public class FECharType
        : FENumericType<char>
    {
        public FECharType()
            : this('\0', '\0', '\0', '\xffff')
        {
        }
        public FECharType(char value, char defaultValue, char minValue, char maxValue)
            : base(value, defaultValue, minValue, maxValue, 16)
        {
        }

        protected override void ReadFromCore(NessyStreamReader reader)
        {
            Value = reader.ReadChar();
        }
        protected override void WriteToCore(NessyStreamWriter writer)
        {
            writer.WriteChar(Value);
        }

        /// <summary>
        /// Writes the raw character with no quoting or escaping, so in struct text it takes exactly
        /// one position, which may itself be a space.
        /// </summary>
        protected override void SerializeAsTextCore(System.IO.StringWriter writer, bool withMinMaxValues)
        {
            writer.Write(Value);
        }

        /// <summary>
        /// Consumes exactly one character, checks it against the allowed range with CanAssignValue,
        /// and stores it in info; Value does not change until CommitCore.
        /// </summary>
        protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            if (string.IsNullOrEmpty(info.RemainingValue))
            {
                throw new SerializationException($"Couldn't deserialize char type '{Name}': There's no character left to parse (end of serialized value was reached before).");
            }

            var tmp = info.RemainingValue[0];
            if (!CanAssignValue(tmp, out string reasonWhyItCannot))
            {
                throw new SerializationException($"Couldn't deserialize char type '{Name}': {reasonWhyItCannot}");
            }

            info[this] = tmp;
            info.TakeCharacters(1);
        }
        protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            Value = (char)info[this];
        }
    }

    /// <summary>
    /// Struct whose binary form is its members in order, bracketed by StartStruct and EndStruct
    /// calls on the reader or writer.
    /// </summary>
    public class FEStructType
		: FEBaseStructBitFieldType
	{
		public FEStructType(params IFEType[] members)
			: base(members)
		{
		}
		public FEStructType(IEnumerable<IFEType> members)
			: base(members)
		{
		}

		protected override string FormattedValueCore
		{
			get { return "<Struct>"; }
		}
		protected override void ReadFromCore(NessyStreamReader reader)
		{
			reader.StartStruct(this);
			foreach (var m in Members)
			{
				m.ReadFrom(reader);
			}
			reader.EndStruct();
		}
		protected override void WriteToCore(NessyStreamWriter writer)
		{
			writer.StartStruct(this);
			foreach (var m in Members)
			{
				m.WriteTo(writer);
			}
			writer.EndStruct();
		}
	}

	#region FETypeBinding

	/// <summary>
	/// Keeps two types in sync in both directions through caller-supplied copy delegates, for as
	/// long as the binding is not disposed.
	/// </summary>
	public class FETypeBinding : IDisposable
	{
		readonly CopyFETypeValue _copyFEType1ToFEType2;
		readonly CopyFETypeValue _copyFEType2ToFEType1;

		public FETypeBinding(IFEType feType1, IFEType feType2, CopyFETypeValue copyFEType1ToFEType2, CopyFETypeValue copyFEType2ToFEType1)
		{
			if (feType1 == null)
				throw new ArgumentNullException(nameof(feType1));
			if (feType2 == null)
				throw new ArgumentNullException(nameof(feType2));
			if (copyFEType1ToFEType2 == null)
				throw new ArgumentNullException(nameof(copyFEType1ToFEType2));
			if (copyFEType2ToFEType1 == null)
				throw new ArgumentNullException(nameof(copyFEType2ToFEType1));

			FEType1 = feType1;
			FEType2 = feType2;
			_copyFEType1ToFEType2 = copyFEType1ToFEType2;
			_copyFEType2ToFEType1 = copyFEType2ToFEType1;

			FEType1.ValueChanged += FEType1_ValueChanged;
			FEType2.ValueChanged += FEType2_ValueChanged;

			// The initial copy runs from FEType1 to FEType2, so FEType1's value wins when the
			// binding is created.
			DoCopySourceToDestination();
		}

		/// <summary>
		/// Only removes the handlers; both types keep whatever values they hold at that moment.
		/// </summary>
		public void Dispose()
		{
			FEType1.ValueChanged -= FEType1_ValueChanged;
			FEType2.ValueChanged -= FEType2_ValueChanged;
		}

		public IFEType FEType1 { get; private set; }
		public IFEType FEType2 { get; private set; }



		void FEType1_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
		{
			DoCopySourceToDestination();
		}
		void FEType2_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
		{
			DoCopyDestinationToSource();
		}

		/// <summary>
		/// FEType2's handler is removed during the copy so the change event it raises doesn't
		/// trigger a copy back; the finally block re-subscribes even if the delegate throws.
		/// </summary>
		private void DoCopySourceToDestination()
		{
			FEType2.ValueChanged -= FEType2_ValueChanged;
			try
			{
				_copyFEType1ToFEType2(FEType1, FEType2);
			}
			finally
			{
				FEType2.ValueChanged += FEType2_ValueChanged;
			}
		}
		/// <summary>
		/// Mirror of DoCopySourceToDestination: FEType1's handler is paused while FEType2 is copied
		/// into it.
		/// </summary>
		private void DoCopyDestinationToSource()
		{
			FEType1.ValueChanged -= FEType1_ValueChanged;
			try
			{
				_copyFEType2ToFEType1(FEType2, FEType1);
			}
			finally
			{
				FEType1.ValueChanged += FEType1_ValueChanged;
			}
		}

		/// <summary>
		/// Shows both bound types joined by a two-way arrow.
		/// </summary>
		public override string ToString()
		{
			return $"[{FEType1.ToString()}] <=> [{FEType2.ToString()}]";
		}
	}
	#endregion
}
