namespace NessyFETypes.DMonUIMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Interface for datatype UI_XMotion.
	/// </summary>
	public interface IUIXMotionType : IUIMotionBaseType
	{
		/// <summary>
		/// This is the extended scaling type, not the one in UI_Motion.
		/// </summary>
		NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType MotionScaling { get; }
	}
}
