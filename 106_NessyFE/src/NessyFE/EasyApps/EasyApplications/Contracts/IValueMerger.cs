/*
 * Declares a single parameterless Merge operation that returns nothing, for internal implementers.
 */
namespace NessyFE.EasyApps.EasyApplications.Contracts
{
    internal interface IValueMerger
    {
        void Merge();
    }
}
