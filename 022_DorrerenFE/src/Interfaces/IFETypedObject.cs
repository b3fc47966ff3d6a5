/*
 * Type that belongs to an element at an offset set via InternalSetFE.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFETypedObject : IFEType
	{
		IFEBase FE { get; }
		int Offset { get; }

		void InternalSetFE(IFEBase fe, int offset);
	}
}
