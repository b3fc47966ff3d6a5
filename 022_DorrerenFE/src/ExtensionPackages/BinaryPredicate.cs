/*
 * Delegate comparing a source and destination value of the same type, returning a boolean.
 */
namespace Dorreren.FE.ExtensionPackages
{
	public delegate bool BinaryPredicate<T>(T source, T destination);
}
