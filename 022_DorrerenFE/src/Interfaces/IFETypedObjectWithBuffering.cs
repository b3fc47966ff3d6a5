/*
 * Typed object that can create, apply and release a buffered copy of its value.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFETypedObjectWithBuffering : IFETypedObject
	{
		void CreateBufferedValue();
		void BufferedToCurrentValue();
		void ReleaseBufferedValue();

		IFEType BufferedValue { get; }
	}
}
