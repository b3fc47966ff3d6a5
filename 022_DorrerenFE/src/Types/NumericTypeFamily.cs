/*
 * Numeric families: none, signed integer, unsigned integer or floating point.
 */
namespace Dorreren.FE.Types
{
	public enum NumericTypeFamily
	{
		NoNumericType,
		SignedInt,
		UnsignedInt,
		Float
	}
}
