/*
 * Parameter-based protection area bound to one specific parameter.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFEParamProtectionArea : IFEParamBaseProtectionArea
	{
		IFEParameter Param { get; }
	}
}
