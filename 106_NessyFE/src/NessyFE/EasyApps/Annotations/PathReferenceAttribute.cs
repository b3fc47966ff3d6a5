using System;

namespace NessyFE.EasyApps.Annotations
{
	/// <summary>
	/// Indicates that the marked parameter is a path to a file or folder; base of the view and partial view markers.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public class PathReferenceAttribute : Attribute
	{
	}
}
