/*
 * Buffered typed object that records which outputs contain it; it mirrors the UIParams list kept
 * on each output.
 */
using System.Collections.Generic;

namespace Dorreren.FE.Interfaces
{
	public interface IFEUIParameter : IFETypedObjectWithBuffering
	{
		TypedObjectsCollection<IFEOutput> ContainingOutputs { get; }
		IEnumerable<string> ContainingOutputNames { get; }
		void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs);
	}
}
