/*
 * Kinds of protection area, from all parameters down to single inputs or header fields.
 */
namespace Dorreren.FE.Interfaces
{
	public enum FEProtectionAreaKind
	{
		AllParameters,
		Parameter,
		Input,
		Revision,
		FunctionId,
		VariableElements
	}
}
