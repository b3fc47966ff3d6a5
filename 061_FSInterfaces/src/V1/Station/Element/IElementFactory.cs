/*
 * Declares an empty interface, so implementing it requires no members at all.
 */
namespace FSInterfaces.V1.Station.Element
{
    public interface IElementFactory
    {
    }
}
