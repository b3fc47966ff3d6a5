/*
 * Extends plausibility checking with a separate check for saving that returns a result collection
 * for the given options.
 */
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1_3_2.PlausibilityCheck;

namespace FSInterfaces.V1_6_1.PlausibilityCheck
{
    public interface IPlausibilityCheck3 : IPlausibilityCheck2
    {
        PlausibilityResultCollection CheckPlausibilityForSave(PlausibilityOptions options);
    }
}
