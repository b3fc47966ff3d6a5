/*
 * Extends IHeadDtm without declaring any member of its own in this version.
 */
namespace FSInterfaces.V1_5_0.Dtm
{
    public interface IHeadDtm2 : FSInterfaces.V1.Dtm.IHeadDtm
    {
    }
}
