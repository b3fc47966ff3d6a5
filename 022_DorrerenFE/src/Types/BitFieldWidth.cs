/*
 * Widths a bit field can have: 8, 16, 32 or 64 bits.
 */
namespace Dorreren.FE.Types
{
	public enum BitFieldWidth
	{
		Bit8,
		Bit16,
		Bit32,
		Bit64
	}
}
