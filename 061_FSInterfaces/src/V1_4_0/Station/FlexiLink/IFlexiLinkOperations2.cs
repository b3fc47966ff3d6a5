/*
 * Extends IFlexiLinkOperations without declaring any member of its own in this version.
 */
namespace FSInterfaces.V1_4_0.Station.FlexiLink
{
    public interface IFlexiLinkOperations2 : FSInterfaces.V1.Station.FlexiLink.IFlexiLinkOperations
    {
    }
}
