/*
 * Declares a delegate type that builds a TnmItem from a GenericNode.
 */
namespace BelteVex.FSTagNameManager.BL
{
    delegate TnmItem CreateUIItem(GenericNode node);
}
