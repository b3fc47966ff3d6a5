using System.ComponentModel;
using Dorreren.FE.Data;

namespace Dorreren.FE.Interfaces
{
	/// <summary>
	/// A base interface for boolean, numeric (int and float), char, char bool and enum.
	/// </summary>
	public interface IFEBasicType : IFEType
	{
		/// <summary>
		/// Untyped access to the value; the generic interface hides it with a typed one.
		/// </summary>
		object Value { get; set; }
		object DefaultValue { get; set; }
	}

	public interface IFEBasicType<T> : IFEBasicType
	{
		new T Value { get; set; }
		new T DefaultValue { get; set; }
	}
}
