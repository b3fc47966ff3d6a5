using System;

namespace NessyFE.PlausiPulseMonitor.Annotations
{
	/// <summary>
	/// Describes what content of collections is read or updated.
	/// Can be combined with the | operator.
	/// </summary>
	[Flags]
	public enum CollectionAccessType
	{
		/// <summary>
		/// No access to the collection content. As the zero flag it is what an unset value reads
		/// as, and it never tests true with HasFlag.
		/// </summary>
		None = 0,

		/// <summary>
		/// Method only reads the content of the collection but does not modify it
		/// </summary>
		Read = 1,

		/// <summary>
		/// Method does only operate on existing elements of the collection, allowed modifications: Element=, members, calls (non const)
		/// </summary>
		ModifyExistingContent = 2,

		/// <summary>
		/// Method may modify existing elements and add new elements
		/// </summary>
		UpdatedContent = ModifyExistingContent | 4
	}
}
