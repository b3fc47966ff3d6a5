using System;
using System.ComponentModel;
using System.Reflection;
using lib.WpfExtensions.Core.Data;

namespace lib.WpfExtensions.Core.Data
{
	/// <summary>
	/// Bindable field. The raw value lives in an IUIDataValueStore. Label, default, flags and the
	/// error and warning lists live here, and their setters raise PropertyChanged only when the
	/// stored field changes.
	/// </summary>
	public class UIData : IUIData
	{
		public UIData(IUIDataValueStore valueStore = null)
		{
			Errors = new UIDataErrorCollection();
			Warnings = new UIDataErrorCollection();

			InternalSetValueStore(valueStore);
		}

		/// <summary>
		/// Moves the ValueChanged subscription so the old store no longer reports here. A null
		/// store is replaced by a new DefaultValueStore. Value is always reported changed because
		/// the new store may hold a different value.
		/// </summary>
		public void InternalSetValueStore(IUIDataValueStore valueStore)
		{
			// No change?
			if (_valueStore != null && ReferenceEquals(_valueStore, valueStore))
				return;

			// Remove from previous store?
			if (_valueStore != null)
				_valueStore.ValueChanged -= ValueStore_ValueChanged;

			// If null, set a default store
			_valueStore = valueStore ?? new DefaultValueStore();

			// Report a change in value
			_valueStore.ValueChanged += ValueStore_ValueChanged;
			OnPropertyChanged("Value");
		}

		private void ValueStore_ValueChanged()
		{
			// Report a change in the value
			OnPropertyChanged("Value");
		}

		/// <summary>
		/// Assigning this as SetValueCallback makes the Value setter drop every write, because
		/// SetValue stores nothing itself once a callback is set.
		/// </summary>
		public static void DontAllowValueChangeCallback(SetValue data)
		{ }

		/// <summary>
		/// Callback to whoever originated the UIData object (such as the backing documents engine).
		///
		/// This callback will be called when the <see cref="Value"/> property is set. It allows the underlying
		/// value (e.g. backing document) to intercept the UIData value change.  If the value
		/// is valid, the underlying value (e.g. backing document) should import this value change from here.
		///
		/// If the value is not valid or not allowed to be changed, the underlying value should set <see cref="UIData.Errors"/> with
		/// a relevant error message.
		///
		/// The intent is that this callback is not used beyond the underlying document engine.
		/// </summary>
		public SetValueCallback SetValueCallback { get; set; }

		/// <summary>
		/// Callback to ge the value. Can process the value in some way
		/// </summary>
		public GetValueCallback GetValueCallback { get; set; }

		[Obfuscation(Exclude = true)]
		public object Label
		{
			get { return _label; }
			set
			{
				if (!Equals(_label, value))
				{
					_label = value;
					OnPropertyChanged("Label");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public object Value
		{
			get { return GetValue(); }
			set { SetValue(value); }
		}

		public void SetValueDirectly(object value)
		{
			_valueStore.SetValue(this, value);
		}

		/// <summary>
		/// Returns the value.
		///
		/// Calls the <see cref="GetValueCallback"/> after getting the
		/// raw value to allow the value to be modified, if possible
		/// </summary>
		/// <returns></returns>
		private object GetValue()
		{
			// ReturnValue starts as the stored value, so a callback that leaves it alone returns
			// the value unchanged.
			var originalValue = _valueStore.GetValue(this);
			if (GetValueCallback == null)
				return originalValue;

			var data = new GetValue
			{
				UIData = this,
				OriginalValue = originalValue,
				ReturnValue = originalValue
			};

			GetValueCallback(data);

			return data.ReturnValue;
		}

		/// <summary>
		/// Calls the <see cref="SetValueCallback"/> before setting the
		/// value to allow the value to be transformed, if possible
		/// </summary>
		/// <param name="newValue"></param>
		private void SetValue(object newValue)
		{
			// Without a callback, store the value as it is
			if (SetValueCallback == null)
			{
				_valueStore.SetValue(this, newValue);
				return;
			}

			// With a callback set, this method stores nothing. The callback gets the store, the
			// old value and NewValue, and the value only changes if the callback writes it.
			var data = new SetValue(_valueStore)
			{
				UIData = this,
				OldValue = _valueStore.GetValue(this),
				NewValue = newValue
			};

			SetValueCallback(data);
		}

		[Obfuscation(Exclude = true)]
		public object DefaultValue
		{
			get { return _defaultValue; }
			set
			{
				if (_defaultValue != value)
				{
					_defaultValue = value;
					OnPropertyChanged("DefaultValue");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public bool IsDirty
		{
			get { return _isDirty; }
			set
			{
				if (_isDirty != value)
				{
					_isDirty = value;
					OnPropertyChanged("IsDirty");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		IUIDataErrorCollection IUIData.Errors { get { return Errors; } }
		[Obfuscation(Exclude = true)]
		public UIDataErrorCollection Errors { get; private set; }

		[Obfuscation(Exclude = true)]
		IUIDataErrorCollection IUIData.Warnings { get { return Warnings; } }
		[Obfuscation(Exclude = true)]
		public UIDataErrorCollection Warnings { get; private set; }

		[Obfuscation(Exclude = true)]
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
			set
			{
				if (_isReadOnly != value)
				{
					_isReadOnly = value;
					OnPropertyChanged("IsReadOnly");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				if (_isVisible != value)
				{
					_isVisible = value;
					OnPropertyChanged("IsVisible");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public string FormatString
		{
			get { return _formatString; }
			set
			{
				if (_formatString != value)
				{
					_formatString = value;
					OnPropertyChanged("FormatString");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public object Data
		{
			get { return _data; }
			set
			{
				if (_data != value)
				{
					_data = value;
					OnPropertyChanged("Data");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Utility

		/// <summary>
		/// Loose equality. Two nulls are equal and one null is not. Otherwise value2 is converted
		/// to value1's type, so the int 5 and the string "5" compare equal. A value with no
		/// conversion compares unequal.
		/// </summary>
		public static bool AreValuesEqual(object value1, object value2)
		{
			if (value1 == null && value2 == null)
				return true;

			if (value1 == null || value2 == null)
				return false;

			if (Equals(value1, value2))
				return true;

			try
			{
				var value2InValue1Type = Cast(value2, value1.GetType());

				return Equals(value1, value2InValue1Type);
			}
			catch (InvalidCastException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
		}

		/// <summary>
		/// For a non-nullable value type T, a null value cannot be unboxed and throws.
		/// </summary>
		internal static T Cast<T>(object value)
		{
			return (T)Cast(value, typeof(T));
		}

		internal static T? CastNullable<T>(object value) where T : struct
		{
			return (T?)Cast(value, typeof(T));
		}

		/// <summary>
		/// Null passes through, and a value already of the type is returned as is. Anything else
		/// goes through Convert.ChangeType, which needs IConvertible and rounds when narrowing, so
		/// 3.7 to int gives 4.
		/// </summary>
		internal static object Cast(object value, Type type)
		{
			if (value == null)
				return null;

			if (type.IsInstanceOfType(value))
				return value;

			return Convert.ChangeType(value, type);
		}

		public override string ToString()
		{
			// Reads Value, so GetValueCallback runs here too.
			return string.Format("{0} = {1}", Label, Value);
		}

		#endregion

		private object _label;
		private object _defaultValue;
		private bool _isDirty;
		private bool _isVisible = true;
		private bool _isReadOnly;
		private string _formatString;
		private object _data;
		private IUIDataValueStore _valueStore;
	}
}
