/*
 * None is 0, and the station letters A to D take the values 1 to 4.
 */
namespace FSInterfaces.V1.Station.FlexiLink
{
    public enum FlexiLinkLetter
    {
        None,
        A,
        B,
        C,
        D,
    }
}
