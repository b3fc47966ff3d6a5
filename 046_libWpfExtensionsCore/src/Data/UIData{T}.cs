using System.ComponentModel;
using System.Reflection;
using lib.WpfExtensions.Core.Data;

namespace lib.WpfExtensions.Core.Data
{
	/// <summary>
	/// Typed view over UIData. Values stay stored as objects and are converted to T on every read
	/// through Cast, so a stored value of another convertible type comes back as T.
	/// </summary>
	public class UIData<T> : UIData, IUIData<T>
	{
		/// <summary>
		/// Passing null makes the base install its own DefaultValueStore.
		/// </summary>
		public UIData()
			: base(null)
		{ }

		[Obfuscation(Exclude = true)]
		public new T Value
		{
			get { return Cast<T>(base.Value); }
			set { base.Value = value; }
		}

		[Obfuscation(Exclude = true)]
		public new T DefaultValue
		{
			get { return Cast<T>(base.DefaultValue); }
			set { base.DefaultValue = value; }
		}

		/// <summary>
		/// Sets the value directly without executing <see cref="IUIData.SetValueCallback"/>.  This is intended
		/// for internal ui framework operations flow that want to set the data without <see cref="IUIData.SetValueCallback"/> and
		/// therefore doesn't add a new ui operation. For example, controls that set values after user interaction
		/// need to directly set without using the callback the raises more UI operations that the user did not ask for.
		/// Typically, such ui framework operations (internal) also will disable SetValueCallback preemptively.
		/// </summary>
		/// <param name="value"></param>
		public void SetValueDirectly(T value)
		{
			// Goes straight to the value store, so SetValueCallback never sees this write.
			base.SetValueDirectly(value);
		}
	}
}
