using System;

namespace NessyFE.EasyApps.Annotations
{
#if !FOXIT
	/// <summary>
	/// Indicates that marked element should be localized or not
	/// </summary>
	/// <example><code>
	/// [LocalizationRequiredAttribute(true)]
	/// public class Foo
	/// {
	///   private string str = "my string"; // Warning: Localizable string
	/// }
	/// </code></example>
#endif
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	public sealed class LocalizationRequiredAttribute : Attribute
	{
#if !FOXIT
		public LocalizationRequiredAttribute() : this(true)
		{
		}

		public LocalizationRequiredAttribute(bool required)
		{
			Required = required;
		}

		public bool Required { get; private set; }
#endif
	}
}
