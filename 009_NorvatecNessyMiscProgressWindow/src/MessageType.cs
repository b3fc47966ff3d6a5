/*
 * Defines three message severities numbered from 1, so default value 0 names none.
 */
namespace Norvatec.Nessy.Misc.ProgressWindow
{
	public enum MessageType
	{
		Information = 1,
		Warning = 2,
		Error = 3
	}
}
