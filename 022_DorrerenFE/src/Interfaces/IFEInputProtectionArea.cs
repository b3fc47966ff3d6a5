/*
 * A protection area tied to exactly one input.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFEInputProtectionArea : IFEProtectionArea
	{
		IFEInput Input { get; }
	}
}
