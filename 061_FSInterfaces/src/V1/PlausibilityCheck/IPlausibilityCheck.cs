/*
 * Runs a plausibility check under the given options and returns the collected results.
 */
namespace FSInterfaces.V1.PlausibilityCheck
{
    public interface IPlausibilityCheck
    {
        PlausibilityResultCollection CheckPlausibility(PlausibilityOptions options);
    }
}
