namespace Dorreren.FE.Common.Annotations;

/// <summary>
/// Condition type for Assert condition.
/// </summary>
public enum AssertionConditionType {
	/// <summary>
	/// Indicates that methods call should be interrupted if provided expression is not true.
	/// </summary>
	IS_TRUE = 0,

	/// <summary>
	/// Indicates that methods call should be interrupted if provided expression is not false.
	/// </summary>
	IS_FALSE = 1,

	/// <summary>
	/// Indicates that methods call should be interrupted if provided expression is not null.
	/// </summary>
	IS_NULL = 2,

	/// <summary>
	/// Indicates that methods call should be interrupted if provided expression is null.
	/// </summary>
	IS_NOT_NULL = 3
}
