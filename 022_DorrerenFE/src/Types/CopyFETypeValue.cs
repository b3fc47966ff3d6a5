/*
 * Delegate that copies a value from one type to another type.
 */
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
	public delegate void CopyFETypeValue(IFEType from, IFEType to);
}
