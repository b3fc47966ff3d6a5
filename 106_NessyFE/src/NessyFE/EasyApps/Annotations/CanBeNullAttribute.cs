using System;

namespace NessyFE.EasyApps.Annotations
{
#if !FOXIT

	/// <summary>
	/// Indicates that the value of the marked element could be <c>null</c> sometimes,
	/// so checking for <c>null</c> is required before its usage
	/// </summary>
	/// <example><code>
	/// [CanBeNull]
	/// public string Test()
	/// {
	///   return null;
	/// }
	/// 
	/// public void UseTest()
	/// {
	///   var x = Test();
	///   var length = x.Length; // Warning: Possible 'System.NullReferenceException'
	/// }
	/// </code></example>
#endif
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property |
	  AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate,
	  AllowMultiple = false, Inherited = true)]
	public sealed class CanBeNullAttribute : Attribute
	{
	}
#if !FOXIT

	/// <summary>
	/// Indicates that the value of the marked element can never be <c>null</c>
	/// </summary>
	/// <example><code>
	/// [CanBeNull]
	/// public object Test()
	/// {
	///   return null;
	/// }
	/// 
	/// [NotNull]
	/// public object UseTest()
	/// {
	///   return Test();
	/// }
	/// </code></example>
#endif
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property |
	  AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate,
	  AllowMultiple = false, Inherited = true)]
	public sealed class NotNullAttribute : Attribute
	{
	}

#if !FOXIT

	/// <summary>
	/// Indicates that the value of the marked type (or its derivatives)
	/// cannot be compared using '==' or '!=' operators.
	/// There is only exception to compare with <c>null</c>, it is permitted
	/// </summary>
#endif
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct |
	  AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class CannotApplyEqualityOperatorAttribute : Attribute
	{
	}
}
