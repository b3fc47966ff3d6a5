/*
 * Two-step text deserialization: a Parse step and a Commit step over the same info.
 */
namespace Dorreren.FE.Interfaces
{
	public interface IFETypeSerialization
	{
		void Parse(FETypeDeserialization info, bool takeOverMinMaxValues);
		void Commit(FETypeDeserialization info, bool takeOverMinMaxValues);
	}
}
