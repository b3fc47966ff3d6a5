/*
 * Defines four progress-item states: inactive, active, okay result, error result.
 */
namespace Norvatec.Nessy.Misc.ProgressWindow
{
	public enum ItemState
	{
		Inactive = 0,
		Active = 1,
		ResultOkay = 2,
		ResultError = 3,
	}
}
