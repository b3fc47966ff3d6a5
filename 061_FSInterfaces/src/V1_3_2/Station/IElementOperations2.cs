/*
 * Adds to the element operations a way to set an element's user tag name.
 */
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Station.Element;

namespace FSInterfaces.V1_3_2.Station
{
    public interface IElementOperations2 : IElementOperations
    {
        void ChangeUserTagName(IElement element, string userTagName);
    }
}
