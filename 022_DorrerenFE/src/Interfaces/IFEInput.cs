/*
 * An input typed object naming the source element number and output address that feed it.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFEInput : IFETypedObject
	{
		short SourceFunctionElementNumber { get; set; }
		IOAddress SourceFunctionElementOffset { get; set; }
		bool IsOptional { get; }
	}
}
