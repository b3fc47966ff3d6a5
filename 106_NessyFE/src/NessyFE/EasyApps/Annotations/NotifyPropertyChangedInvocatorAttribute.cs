using System;

namespace NessyFE.EasyApps.Annotations
{
#if !FOXIT
	/// <summary>
	/// Indicates that the marked method invokes PropertyChanged -like event.
	/// Parameter, which contains property name, can be given in constructor
	/// </summary>
#endif
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
	{
#if !FOXIT
		public NotifyPropertyChangedInvocatorAttribute()
		{
		}

		/// <param name="parameterName">
		/// Specifies which method parameter contains PropertyChanged event args
		/// </param>
		public NotifyPropertyChangedInvocatorAttribute(string parameterName)
		{
			ParameterName = parameterName;
		}

		public string ParameterName { get; private set; }
#endif
	}
}
