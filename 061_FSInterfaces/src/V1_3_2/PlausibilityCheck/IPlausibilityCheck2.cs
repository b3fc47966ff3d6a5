/*
 * Extends the plausibility check with two runs taking the same options, one for verification and
 * one for the report, each returning its own result collection.
 */
using FSInterfaces.V1.PlausibilityCheck;

namespace FSInterfaces.V1_3_2.PlausibilityCheck
{
    public interface IPlausibilityCheck2 : IPlausibilityCheck
    {
        PlausibilityResultCollection CheckPlausibilityForVerify(PlausibilityOptions options);
        PlausibilityResultCollection CheckPlausibilityForReport(PlausibilityOptions options);
    }
}
