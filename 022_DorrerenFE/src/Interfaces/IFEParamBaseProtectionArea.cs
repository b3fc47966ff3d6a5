/*
 * Protection area that can say whether it covers a given type.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFEParamBaseProtectionArea : IFEProtectionArea
	{
		bool IsPAFor(IFEType ti);
	}
}
